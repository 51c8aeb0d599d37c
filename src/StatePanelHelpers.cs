namespace App.Resources
{
   // One-line helpers that StatePanel (Views/Settings2.xaml) calls, each standing for one
   // framework call or one property. The getters read the character's value that UpdateValues
   // shows in the slider of the same number.

   internal static class BriskDelta
   {
      internal static void Initialize(StatePanel panel)
      {
         panel.InitializeComponent();
      }
   }

   internal static class DataBinder
   {
      /// <summary>
      /// The panel's DataContext holds the index of the shown character; IndexResolver reads it.
      /// </summary>
      internal static void SetContext(SliderPanel panel, int index)
      {
         panel.DataContext = index;
      }
   }

   internal static class IvoryZephyr
   {
      internal static Actor GetAt(System.Collections.Generic.List<Actor> list, int index)
      {
         return list[index];
      }
   }

   internal static class BindingApplier
   {
      internal static void SetValue(DecimalUpDown slider, decimal value)
      {
         slider.Value = value;
      }
   }

   internal static class TextConverter
   {
      internal static decimal Convert(string text)
      {
         return decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
      }
   }

   internal static class ValueConverter
   {
      internal static decimal Convert(int value)
      {
         return value;
      }
   }

   internal static class BriskNimbus
   {
      internal static string Get(Actor item)
      {
         return item.Value1;
      }
   }

   internal static class KeenEmber
   {
      internal static int Get(Actor item)
      {
         return item.Value2;
      }
   }

   internal static class KeenDelta
   {
      internal static int Get(Actor item)
      {
         return item.Value3;
      }
   }

   internal static class KeenPylon
   {
      internal static int Get(Actor item)
      {
         return item.Value4;
      }
   }

   internal static class KeenOrbit
   {
      internal static int Get(Actor item)
      {
         return item.Value5;
      }
   }

   internal static class KeenLagoon
   {
      internal static int Get(Actor item)
      {
         return item.Value6;
      }
   }

   internal static class KeenKestrel
   {
      internal static int Get(Actor item)
      {
         return item.Value7;
      }
   }

   internal static class KeenJuniper
   {
      internal static int Get(Actor item)
      {
         return item.Value8;
      }
   }

   internal static class KeenFalcon
   {
      internal static int Get(Actor item)
      {
         return item.Value9;
      }
   }

   internal static class KeenGlade
   {
      internal static int Get(Actor item)
      {
         return item.Value10;
      }
   }

   internal static class KeenNimbus
   {
      internal static int Get(Actor item)
      {
         return item.Value11;
      }
   }

   internal static class KeenMesa
   {
      internal static int Get(Actor item)
      {
         return item.Value12;
      }
   }

   internal static class KeenInlet
   {
      internal static int Get(Actor item)
      {
         return item.Value13;
      }
   }

   internal static class KeenHarbor
   {
      internal static int Get(Actor item)
      {
         return item.Value14;
      }
   }

   internal static class NameConverter
   {
      internal static int Get(Actor item)
      {
         return item.Value15;
      }
   }

   internal static class VisibilitySetter
   {
      internal static void Set(System.Windows.UIElement element, System.Windows.Visibility visibility)
      {
         element.Visibility = visibility;
      }
   }

   internal static class ControlLoadState
   {
      internal static bool IsOpen(StatePanel panel)
      {
         return panel.IsOpen;
      }
   }

   internal static class OpenStateSetter
   {
      internal static void SetOpen(StatePanel panel, bool isOpen)
      {
         panel.IsOpen = isOpen;
      }
   }

   internal static class ResourceFinder
   {
      internal static object Find(StatePanel panel, string key)
      {
         return panel.FindResource(key);
      }
   }

   internal static class StoryboardRunner
   {
      internal static void Begin(StatePanel panel, System.Windows.Media.Animation.Storyboard storyboard)
      {
         storyboard.Begin(panel);
      }
   }

   internal static class ItemLookup
   {
      internal static System.Windows.Controls.ItemCollection Find(System.Windows.Controls.ListBox list)
      {
         return list.Items;
      }
   }

   internal static class Notifier
   {
      /// <summary>
      /// Refreshes the list's view after it was filled.
      /// </summary>
      internal static void Notify(System.Windows.Controls.ItemCollection items)
      {
         items.Refresh();
      }
   }
}
