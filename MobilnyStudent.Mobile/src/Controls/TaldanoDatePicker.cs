namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// A date picker with the border the app's styles give it: BorderColor changes with the visual state,
/// BorderThickness is set by the TaldanoDatePickerBase style.
/// </summary>
public class TaldanoDatePicker : DatePicker
{
    public static readonly BindableProperty BorderColorProperty =
        BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(TaldanoDatePicker), Colors.Transparent);

    public static readonly BindableProperty BorderThicknessProperty =
        BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(TaldanoDatePicker), 0d);

    public Color BorderColor
    {
        get => (Color)GetValue(BorderColorProperty);
        set => SetValue(BorderColorProperty, value);
    }

    public double BorderThickness
    {
        get => (double)GetValue(BorderThicknessProperty);
        set => SetValue(BorderThicknessProperty, value);
    }
}
