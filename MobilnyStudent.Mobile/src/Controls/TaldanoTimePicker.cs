namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// A time picker with the border the app's styles give it: BorderColor changes with the visual state,
/// BorderThickness is set by the TaldanoTimePickerBase style.
/// </summary>
public class TaldanoTimePicker : TimePicker
{
    public static readonly BindableProperty BorderColorProperty =
        BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(TaldanoTimePicker), Colors.Transparent);

    public static readonly BindableProperty BorderThicknessProperty =
        BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(TaldanoTimePicker), 0d);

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
