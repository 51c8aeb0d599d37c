namespace App.Resources
{
   // One-line helpers that SliderPanel (Views/F1.xaml) calls, each standing for one framework
   // call or one property. Setter n stores slider n + 1's value in the character's value n + 1,
   // where StatePanel.UpdateValues reads it.

   internal static class ComponentBinder
   {
      /// <summary>
      /// Loads the view, then hooks every slider's ValueChanged to the panel's own handler.
      /// </summary>
      internal static void Initialize(SliderPanel panel)
      {
         panel.InitializeComponent();
         System.Windows.RoutedPropertyChangedEventHandler<decimal> handler = (System.Windows.RoutedPropertyChangedEventHandler<decimal>)panel.CreateHandler(typeof(System.Windows.RoutedPropertyChangedEventHandler<decimal>), "ValueChanged");
         DecimalUpDown[] sliders =
         {
            panel.ValueSlider1, panel.ValueSlider2, panel.ValueSlider3, panel.ValueSlider4, panel.ValueSlider5,
            panel.ValueSlider6, panel.ValueSlider7, panel.ValueSlider8, panel.ValueSlider9, panel.ValueSlider10,
            panel.ValueSlider11, panel.ValueSlider12, panel.ValueSlider13, panel.ValueSlider14, panel.ValueSlider15
         };
         foreach (DecimalUpDown slider in sliders)
         {
            slider.ValueChanged += handler;
         }
      }
   }

   internal static class DelegateFactory
   {
      internal static System.Delegate Create(System.Type delegateType, object target, string handler)
      {
         return System.Delegate.CreateDelegate(delegateType, target, handler);
      }
   }

   internal static class IndexResolver
   {
      /// <summary>
      /// The index of the shown character, as DataBinder set it.
      /// </summary>
      internal static object Resolve(SliderPanel panel)
      {
         return panel.DataContext;
      }
   }

   internal static class DuskAnchor
   {
      internal static decimal GetValue(DecimalUpDown slider)
      {
         return slider.Value;
      }
   }

   internal static class ValueBoxer
   {
      internal static object Convert(decimal value)
      {
         return value;
      }
   }

   internal static class SliderKeyResolver
   {
      internal static string Resolve(DecimalUpDown slider)
      {
         return slider.Tag as string;
      }
   }

   internal static class DictionaryFactory
   {
      internal static System.Collections.Generic.Dictionary<string, int> Create(int capacity)
      {
         return new System.Collections.Generic.Dictionary<string, int>(capacity);
      }
   }

   internal static class DictionaryAdder
   {
      internal static void Add(System.Collections.Generic.Dictionary<string, int> indexes, string key, int index)
      {
         indexes.Add(key, index);
      }
   }

   internal static class KeyLookup
   {
      internal static bool TryGet(System.Collections.Generic.Dictionary<string, int> indexes, string key, ref int index)
      {
         return indexes.TryGetValue(key, out index);
      }
   }

   internal static class HollowSummit
   {
      internal static void Set(Actor item, object value)
      {
         item.Value1 = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
      }
   }

   internal static class GoldenInlet
   {
      internal static void Set(Actor item, object value)
      {
         item.Value2 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenHarbor
   {
      internal static void Set(Actor item, object value)
      {
         item.Value3 = System.Convert.ToInt32(value);
      }
   }

   internal static class HollowRidge
   {
      internal static void Set(Actor item, object value)
      {
         item.Value4 = System.Convert.ToInt32(value);
      }
   }

   internal static class HollowQuill
   {
      internal static void Set(Actor item, object value)
      {
         item.Value5 = System.Convert.ToInt32(value);
      }
   }

   internal static class BriskLagoon
   {
      internal static void Set(Actor item, object value)
      {
         item.Value6 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenOrbit
   {
      internal static void Set(Actor item, object value)
      {
         item.Value7 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenNimbus
   {
      internal static void Set(Actor item, object value)
      {
         item.Value8 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenJuniper
   {
      internal static void Set(Actor item, object value)
      {
         item.Value9 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenKestrel
   {
      internal static void Set(Actor item, object value)
      {
         item.Value10 = System.Convert.ToInt32(value);
      }
   }

   internal static class HollowPylon
   {
      internal static void Set(Actor item, object value)
      {
         item.Value11 = System.Convert.ToInt32(value);
      }
   }

   internal static class HollowOrbit
   {
      internal static void Set(Actor item, object value)
      {
         item.Value12 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenMesa
   {
      internal static void Set(Actor item, object value)
      {
         item.Value13 = System.Convert.ToInt32(value);
      }
   }

   internal static class GoldenLagoon
   {
      internal static void Set(Actor item, object value)
      {
         item.Value14 = System.Convert.ToInt32(value);
      }
   }

   internal static class HollowTundra
   {
      internal static void Set(Actor item, object value)
      {
         item.Value15 = System.Convert.ToInt32(value);
      }
   }
}
