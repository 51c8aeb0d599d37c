/*
 * Links four decimal inputs with the string fields of AppState.Reward in both directions.
 * ApplyValues copies the fields into the inputs once, and only while AppState.IsStatusActive is
 * true. ValueChanged writes each edited input back as a string, choosing the field by the
 * control's Name.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// BASESetting.xaml 的交互逻辑
    /// </summary>
    public sealed partial class DecimalSettingsControl : UserControl
    {
        /// <summary>
        /// Once true, ApplyValues does nothing more for the life of this control, so later calls
        /// cannot overwrite edited values.
        /// </summary>
        private bool _terminal = false;

        public DecimalSettingsControl()
        {
            InitializeComponent();
        }
        internal void ApplyValues()
        {
            if (AppState.IsStatusActive)
            {
                if (!_terminal)
                {

                    // long.Parse throws on a field that is not a whole-number string; _terminal
                    // then stays false, so the next call tries again.
                    FirstInput.Value = long.Parse(AppState.Reward.Hate);
                    SecondInput.Value = long.Parse(AppState.Reward.Conscious);
                    FourthInput.Value = long.Parse(AppState.Reward.Memory);
                    ThirdInput.Value = long.Parse(AppState.Reward.Skill);

                    _terminal = true;
                }
            }
        }
        private void ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<decimal> e)
        {
            var numericUpDown = sender as DecimalUpDown;
            string numericUpDownName;
            // Dispatch is on the control's XAML Name; an input with any other name changes no
            // field.
            if ((numericUpDownName = numericUpDown.Name) != null)
            {
                if (numericUpDownName == "FirstInput")
                {
                    AppState.Reward.Hate = System.Convert.ToString(numericUpDown.Value);
                }
                else if (numericUpDownName == "SecondInput")
                {
                    AppState.Reward.Conscious = System.Convert.ToString(numericUpDown.Value);
                }
                else if (numericUpDownName == "FourthInput")
                {
                    AppState.Reward.Memory = System.Convert.ToString(numericUpDown.Value);
                }
                else if (numericUpDownName == "ThirdInput")
                {
                    AppState.Reward.Skill = System.Convert.ToString(numericUpDown.Value);
                }
            }
        }
    }
}
