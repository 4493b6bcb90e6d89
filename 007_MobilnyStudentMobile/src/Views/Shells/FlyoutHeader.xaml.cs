using CommunityToolkit.Maui.Core.Extensions;

namespace MobilnyStudent.Mobile.Views.Shells;

public partial class FlyoutHeader : ContentView
{
    public static readonly BindableProperty ImageProperty = BindableProperty.Create(
        nameof(Image), typeof(ImageSource), typeof(FlyoutHeader));
    /// <summary>
    /// Defaults to true, so a header with no image gets the placeholder unless this is turned off.
    /// </summary>
    public static readonly BindableProperty ShowImagePlaceholderProperty =
        BindableProperty.Create(nameof(ShowImagePlaceholder), typeof(bool), typeof(FlyoutHeader), true);
    public static readonly BindableProperty FullNamePrefixProperty = BindableProperty.Create(
        nameof(FullNamePrefix), typeof(string), typeof(FlyoutHeader));
    public static readonly BindableProperty FullNameProperty = BindableProperty.Create(
        nameof(FullName), typeof(string), typeof(FlyoutHeader));
    public static readonly BindableProperty FullNameSuffixProperty = BindableProperty.Create(
        nameof(FullNameSuffix), typeof(string), typeof(FlyoutHeader));

    public FlyoutHeader()
    {
        InitializeComponent();
    }

    /// <summary>
    /// With no image and ShowImagePlaceholder false, this returns null.
    /// </summary>
    public ImageSource Image
    {
        get
        {
            var image = (ImageSource)GetValue(ImageProperty);
            // The placeholder is produced only here on read and is never stored, so the property
            // value itself stays null.
            if (image is null && ShowImagePlaceholder)
            {
                // A new file source is created on every read while the image is null and
                // placeholders are allowed.
                image = ImageSource.FromFile("avatar_placeholder.png");
            }
            return image;
        }
        set => SetValue(ImageProperty, value);
    }

    public bool ShowImagePlaceholder
    {
        get => (bool)GetValue(ShowImagePlaceholderProperty);
        set => SetValue(ShowImagePlaceholderProperty, value);
    }

    public string FullName
    {
        get => (string)GetValue(FullNameProperty);
        set => SetValue(FullNameProperty, value);
    }

    public string FullNamePrefix
    {
        get => (string)GetValue(FullNamePrefixProperty);
        set => SetValue(FullNamePrefixProperty, value);
    }

    public string FullNameSuffix
    {
        get => (string)GetValue(FullNameSuffixProperty);
        set => SetValue(FullNameSuffixProperty, value);
    }
}
