namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// A radio button of the app's own type, so the TaldanoRadioButtonBase style can target it apart from the plain control.
/// </summary>
public class TaldanoRadioButton : RadioButton
{
}
