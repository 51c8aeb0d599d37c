namespace App.Resources
{
   /// <summary>
   /// Made by HomeControl for its effect: the shared state is set up (AppState's tables, lists and
   /// loaders) before the home view is used.
   /// </summary>
   internal sealed class HomeInitializer
   {
      internal HomeInitializer()
      {
         System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppState).TypeHandle);
      }
   }
}
