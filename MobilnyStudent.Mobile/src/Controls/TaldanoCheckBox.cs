namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// A check box of the app's own type, so the TaldanoCheckBoxBase style can target it apart from the plain control.
/// </summary>
public class TaldanoCheckBox : CheckBox
{
}
