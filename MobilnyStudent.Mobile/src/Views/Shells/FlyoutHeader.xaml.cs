/*
 * Holds the bindable properties of a flyout header view: an avatar image and a full name split
 * into prefix, name and suffix. The image is coerced so that a missing value shows a bundled
 * placeholder while ShowImagePlaceholder is true. Changing that flag re-runs the coercion on the
 * stored image, so the placeholder appears or disappears without the image being set again.
 */
using CommunityToolkit.Maui.Core.Extensions;

namespace MobilnyStudent.Mobile.Views.Shells;

public partial class FlyoutHeader : ContentView
{
    /// <summary>
    /// The defaultValueCreator also runs through CoerceImage, so an unset image starts as the
    /// placeholder, because ShowImagePlaceholder defaults to true.
    /// </summary>
    public static readonly BindableProperty ImageProperty = BindableProperty.Create(
        nameof(Image), typeof(ImageSource), typeof(FlyoutHeader),
        coerceValue: (bindable, value) => ((FlyoutHeader)bindable).CoerceImage((ImageSource)value),
        defaultValueCreator: bindable => ((FlyoutHeader)bindable).CoerceImage(default));
    /// <summary>
    /// Re-coercing Image on every change keeps the stored value in step with the flag. For example,
    /// with no image set, turning the flag off clears the placeholder to null, and turning it back
    /// on restores it.
    /// </summary>
    public static readonly BindableProperty ShowImagePlaceholderProperty =
        BindableProperty.Create(nameof(ShowImagePlaceholder), typeof(bool), typeof(FlyoutHeader), true,
            propertyChanged: (bindable, oldValue, newValue) => bindable.CoerceValue(ImageProperty));
    public static readonly BindableProperty FullNamePrefixProperty = BindableProperty.Create(
        nameof(FullNamePrefix), typeof(string), typeof(FlyoutHeader));
    public static readonly BindableProperty FullNameProperty = BindableProperty.Create(
        nameof(FullName), typeof(string), typeof(FlyoutHeader));
    public static readonly BindableProperty FullNameSuffixProperty = BindableProperty.Create(
        nameof(FullNameSuffix), typeof(string), typeof(FlyoutHeader));

    /// <summary>
    /// One instance is kept per view so that CoerceImage can recognise a stored placeholder and
    /// swap it out when the flag changes.
    /// </summary>
    private readonly ImageSource imagePlaceholder = ImageSource.FromFile("avatar_placeholder.png");

    public FlyoutHeader()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Null or the placeholder becomes the placeholder when the flag is on and null when it is off;
    /// any other image passes through unchanged.
    /// </summary>
    private ImageSource CoerceImage(ImageSource value) =>
        value == default || value == imagePlaceholder ? (ShowImagePlaceholder ? imagePlaceholder : default) : value;

    public ImageSource Image
    {
        // The placeholder is applied to the stored value by coercion, which is re-run when
        // ShowImagePlaceholder changes, so template bindings see what this returns.
        get => (ImageSource)GetValue(ImageProperty);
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
