using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// A numeric input holding a decimal Value. Typed text becomes the value when the box loses
/// focus (text that is no number puts the value back); ValueChanged is raised when it changes.
/// In the global namespace, as BASESetting.xaml's empty clr-namespace names it.
/// </summary>
public class DecimalUpDown : TextBox
{
    private decimal value;

    public event RoutedPropertyChangedEventHandler<decimal> ValueChanged;

    public DecimalUpDown()
    {
        Text = value.ToString(CultureInfo.CurrentCulture);
    }

    public decimal Value
    {
        get
        {
            return value;
        }

        set
        {
            decimal old = this.value;
            this.value = value;
            Text = value.ToString(CultureInfo.CurrentCulture);
            if (old != value && ValueChanged != null)
            {
                ValueChanged(this, new RoutedPropertyChangedEventArgs<decimal>(old, value));
            }
        }
    }

    protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
    {
        base.OnLostKeyboardFocus(e);
        decimal typed;
        Value = decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed) ? typed : value;
    }
}
