namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// A slider of the app's own type, so the TaldanoSliderBase style can target it apart from the plain control.
/// </summary>
public class TaldanoSlider : Slider
{
}
