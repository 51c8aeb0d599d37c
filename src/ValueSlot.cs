/// <summary>
/// One switch of SettingsControl. In the global namespace, as BASESystem.xaml's empty
/// clr-namespace names it.
/// </summary>
public class ValueSlot : System.Windows.Controls.CheckBox
{
}
