/*
 * Wires a SliderPanel: InitializeComponent fills the slider fields, then one delegate built from
 * the panel's ValueChanged method goes on all fifteen sliders, so every edit reaches that method
 * with the edited slider as sender.
 */
namespace App.Resources
{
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
            // A second Initialize on one panel adds the delegate again, so each edit would then
            // call it twice.
            slider.ValueChanged += handler;
         }
      }
   }
}
