// Replaces CommunityToolkit.Maui's AvatarView and Expander, the two views the app's XAML uses.
using Microsoft.Maui.Controls.Shapes;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// A bordered avatar: it shows its image when ImageSource is set, else its text (initials or an icon glyph).
/// </summary>
public class AvatarView : Border
{
    public static readonly BindableProperty TextProperty = Create<string>(nameof(Text), (x, v) => x._label.Text = v);
    public static readonly BindableProperty TextColorProperty = Create<Color>(nameof(TextColor), (x, v) => x._label.TextColor = v);
    public static readonly BindableProperty FontFamilyProperty = Create<string>(nameof(FontFamily), (x, v) => x._label.FontFamily = v);
    public static readonly BindableProperty ImageSourceProperty = Create<ImageSource>(nameof(ImageSource), (x, v) =>
    {
        x._image.Source = v;
        x.Content = v is null ? x._label : x._image;
    });
    public static readonly BindableProperty BorderColorProperty = Create<Color>(nameof(BorderColor), (x, v) => x.Stroke = v is null ? null : new SolidColorBrush(v));
    public static readonly BindableProperty BorderWidthProperty = Create<double>(nameof(BorderWidth), (x, v) => x.StrokeThickness = v);
    public static readonly BindableProperty CornerRadiusProperty = Create<CornerRadius>(nameof(CornerRadius), (x, v) => x.StrokeShape = new RoundRectangle { CornerRadius = v });

    private readonly Label _label = new() { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
    private readonly Image _image = new() { Aspect = Aspect.AspectFill };

    public AvatarView()
    {
        Content = _label;
    }

    public string? Text { get => (string?)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public Color? TextColor { get => (Color?)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public string? FontFamily { get => (string?)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
    public ImageSource? ImageSource { get => (ImageSource?)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }
    public Color? BorderColor { get => (Color?)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
    public double BorderWidth { get => (double)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }
    public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

    /// <summary>
    /// Each property starts at default(T), and its callback does not run for that default. So a new
    /// avatar shows an empty label, unlike CommunityToolkit.Maui's AvatarView, which starts with a
    /// "?" text, a border and round corners.
    /// </summary>
    private static BindableProperty Create<T>(string name, Action<AvatarView, T?> changed) =>
        BindableProperty.Create(name, typeof(T), typeof(AvatarView), default(T), propertyChanged: (b, _, v) => changed((AvatarView)b, (T?)v));
}

/// <summary>
/// Shows its Header, and its Content only while IsExpanded; a tap on the header toggles IsExpanded.
/// </summary>
public class Expander : VerticalStackLayout
{
    public static readonly BindableProperty HeaderProperty =
        BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), propertyChanged: (b, o, n) => ((Expander)b).Replace((View?)o, (View?)n, 0));

    public static readonly BindableProperty ContentProperty =
        BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), propertyChanged: (b, o, n) => ((Expander)b).Replace((View?)o, (View?)n, 1));

    public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
        nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: (b, _, _) => ((Expander)b).ShowContent());

    private readonly TapGestureRecognizer _headerTap;

    public Expander()
    {
        // A header tap only flips IsExpanded. CommunityToolkit.Maui's Expander also runs a Command
        // and raises ExpandedChanged, and has a Direction, but this stub has none of these, so the
        // header always sits above the content.
        _headerTap = new TapGestureRecognizer { Command = new Command(() => IsExpanded = !IsExpanded) };
    }

    public View? Header { get => (View?)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
    public View? Content { get => (View?)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }

    private void Replace(View? old, View? view, int index)
    {
        if (old is not null)
        {
            old.GestureRecognizers.Remove(_headerTap);
            Children.Remove(old);
        }
        if (view is null)
        {
            return;
        }
        if (index == 0)
        {
            view.GestureRecognizers.Add(_headerTap);
        }
        // The header stays first and the content after it, whichever is set first.
        Children.Insert(index == 0 ? 0 : Children.Count, view);
        ShowContent();
    }

    private void ShowContent()
    {
        if (Content is not null)
        {
            Content.IsVisible = IsExpanded;
        }
    }
}
