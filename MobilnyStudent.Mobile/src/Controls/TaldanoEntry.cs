namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// An entry with the border the app's styles give it: BorderColor changes with the visual state,
/// BorderThickness is set by the TaldanoEntryBase style.
/// </summary>
public class TaldanoEntry : Entry
{
    public static readonly BindableProperty BorderColorProperty =
        BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(TaldanoEntry), Colors.Transparent);

    public static readonly BindableProperty BorderThicknessProperty =
        BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(TaldanoEntry), 0d);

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
