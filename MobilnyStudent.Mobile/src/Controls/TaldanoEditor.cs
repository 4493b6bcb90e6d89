namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// An editor with the border the app's styles give it: BorderColor changes with the visual state,
/// BorderThickness is set by the TaldanoEditorBase style.
/// </summary>
public class TaldanoEditor : Editor
{
    public static readonly BindableProperty BorderColorProperty =
        BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(TaldanoEditor), Colors.Transparent);

    public static readonly BindableProperty BorderThicknessProperty =
        BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(TaldanoEditor), 0d);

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
