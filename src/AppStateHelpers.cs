namespace App.Resources
{
   // One-line helpers that AppState calls, each standing for one framework call.

   internal static class DelegateCombiner
   {
      internal static System.Delegate Combine(System.Delegate a, System.Delegate b)
      {
         return System.Delegate.Combine(a, b);
      }
   }

   internal static class DelegateRemover
   {
      internal static System.Delegate Remove(System.Delegate source, System.Delegate value)
      {
         return System.Delegate.Remove(source, value);
      }
   }

   internal static class CobaltRidge
   {
      internal static System.EventArgs GetEventArgs()
      {
         return System.EventArgs.Empty;
      }
   }

   internal static class EagerRidge
   {
      /// <summary>
      /// Invokes the handler, if any, with the new value as sender.
      /// </summary>
      internal static void Raise(AppState.RunningChangedHandler handler, bool value, System.EventArgs args)
      {
         if (handler != null)
         {
            handler(value, args);
         }
      }
   }

   internal static class GoldenRidge
   {
      /// <summary>
      /// Invokes the handler, if any, with the new value as sender.
      /// </summary>
      internal static void Raise(AppState.StatusChangedHandler handler, bool value, System.EventArgs args)
      {
         if (handler != null)
         {
            handler(value, args);
         }
      }
   }

   internal static class BitmapFactory
   {
      internal static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> CreateList()
      {
         return new System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource>();
      }
   }

   internal static class RandomSource
   {
      internal static System.Random Create()
      {
         return new System.Random();
      }
   }

   internal static class Clock
   {
      internal static System.DateTime Now()
      {
         return System.DateTime.Now;
      }
   }

   internal static class PageItemFactory
   {
      internal static System.Collections.Generic.List<Actor> CreateList()
      {
         return new System.Collections.Generic.List<Actor>();
      }
   }
}
