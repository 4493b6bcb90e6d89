/*
 * A profile header view that exposes bindable properties for a background image, an avatar and a
 * three-part name, which its XAML template binds to. Each image property passes through coercion.
 * A null value, or the matching placeholder instance itself, becomes that placeholder while the
 * related Show...Placeholder flag is true, and null while it is false. Changing a flag re-runs
 * that coercion, so the stored image follows the flag. The name parts are plain strings with no
 * coercion.
 */
using CommunityToolkit.Maui.Converters;

namespace MobilnyStudent.Mobile.Views.Profiles;

public partial class ProfileHeader : ContentView
{
    /// <summary>
    /// The defaultValueCreator runs the same coercion on null, so an unset background reads back as
    /// the placeholder while its flag keeps its default of true.
    /// </summary>
    public static readonly BindableProperty UserBackgroundImageProperty = BindableProperty.Create(
        nameof(UserBackgroundImage),
        typeof(ImageSource),
        typeof(ProfileHeader),
        default(ImageSource),
        coerceValue: (bindable, value) =>
            ((ProfileHeader)bindable).CoerceUserBackgroundImage((ImageSource)value),
        defaultValueCreator: bindable => ((ProfileHeader)bindable).CoerceUserBackgroundImage(default)
    );

    public static readonly BindableProperty UserImageProperty = BindableProperty.Create(
        nameof(UserImage),
        typeof(ImageSource),
        typeof(ProfileHeader),
        default(ImageSource),
        coerceValue: (bindable, value) => ((ProfileHeader)bindable).CoerceUserImage((ImageSource)value),
        defaultValueCreator: bindable => ((ProfileHeader)bindable).CoerceUserImage(default)
    );

    /// <summary>
    /// Coercion compares by reference. When coercion re-runs on a stored placeholder, it recognises
    /// this exact instance and treats it like null. Another source loaded from the same file is a
    /// different object and is kept as a real image.
    /// </summary>
    private readonly ImageSource userBackgroundImagePlaceholder = ImageSource.FromFile("profile_background.jpg");

    private readonly ImageSource userImagePlaceholder = ImageSource.FromFile("avatar_placeholder.png");

    /// <summary>
    /// Trace: set null while the flag is true, and the placeholder is stored. Switch the flag to
    /// false, CoerceValue passes in that stored placeholder, it matches, and the result becomes
    /// null. Switch the flag back to true, and null becomes the placeholder again.
    /// </summary>
    private ImageSource CoerceUserBackgroundImage(ImageSource value) =>
        value == default || value == userBackgroundImagePlaceholder
            ? (ShowUserBackgroundImagePlaceholder ? userBackgroundImagePlaceholder : default)
            : value;

    private ImageSource CoerceUserImage(ImageSource value) =>
        value == default || value == userImagePlaceholder
            ? (ShowUserImagePlaceholder ? userImagePlaceholder : default)
            : value;

    /// <summary>
    /// Without this callback, toggling the flag would leave the previously coerced image in place
    /// until the image itself was set again.
    /// </summary>
    public static readonly BindableProperty ShowUserBackgroundImagePlaceholderProperty =
        BindableProperty.Create(
            nameof(ShowUserBackgroundImagePlaceholder),
            typeof(bool),
            typeof(ProfileHeader),
            true,
            propertyChanged: (bindable, oldValue, newValue) =>
                bindable.CoerceValue(UserBackgroundImageProperty)
        );

    public static readonly BindableProperty ShowUserImagePlaceholderProperty = BindableProperty.Create(
        nameof(ShowUserImagePlaceholder),
        typeof(bool),
        typeof(ProfileHeader),
        true,
        propertyChanged: (bindable, oldValue, newValue) => bindable.CoerceValue(UserImageProperty)
    );

    /// <summary>
    /// Prefix, name and suffix stay separate values defaulting to null, and the template decides
    /// how to join or hide them.
    /// </summary>
    public static readonly BindableProperty FullNamePrefixProperty = BindableProperty.Create(
        nameof(FullNamePrefix),
        typeof(string),
        typeof(ProfileHeader),
        default(string)
    );

    public static readonly BindableProperty FullNameProperty = BindableProperty.Create(
        nameof(FullName),
        typeof(string),
        typeof(ProfileHeader),
        default(string)
    );

    public static readonly BindableProperty FullNameSuffixProperty = BindableProperty.Create(
        nameof(FullNameSuffix),
        typeof(string),
        typeof(ProfileHeader),
        default(string)
    );

    /// <summary>
    /// InitializeComponent builds the XAML content, whose bindings then read the already coerced
    /// values.
    /// </summary>
    public ProfileHeader() => InitializeComponent();

    /// <summary>
    /// The placeholder is applied to the stored value by coercion, which is re-run when
    /// ShowUserBackgroundImagePlaceholder changes, so template bindings see what this returns.
    /// </summary>
    public ImageSource UserBackgroundImage
    {
        get => (ImageSource)GetValue(UserBackgroundImageProperty);
        set => SetValue(UserBackgroundImageProperty, value);
    }

    /// <summary>
    /// Same rule as the background: a null avatar becomes the placeholder only while
    /// ShowUserImagePlaceholder is true; otherwise it stays null and the template hides the avatar.
    /// </summary>
    public ImageSource UserImage
    {
        get => (ImageSource)GetValue(UserImageProperty);
        set => SetValue(UserImageProperty, value);
    }

    /// <summary>
    /// Defaults to true, so the placeholder shows until this is turned off.
    /// </summary>
    public bool ShowUserBackgroundImagePlaceholder
    {
        get => (bool)GetValue(ShowUserBackgroundImagePlaceholderProperty);
        set => SetValue(ShowUserBackgroundImagePlaceholderProperty, value);
    }

    public bool ShowUserImagePlaceholder
    {
        get => (bool)GetValue(ShowUserImagePlaceholderProperty);
        set => SetValue(ShowUserImagePlaceholderProperty, value);
    }

    public string FullNamePrefix
    {
        get => (string)GetValue(FullNamePrefixProperty);
        set => SetValue(FullNamePrefixProperty, value);
    }

    public string FullName
    {
        get => (string)GetValue(FullNameProperty);
        set => SetValue(FullNameProperty, value);
    }

    public string FullNameSuffix
    {
        get => (string)GetValue(FullNameSuffixProperty);
        set => SetValue(FullNameSuffixProperty, value);
    }
}
