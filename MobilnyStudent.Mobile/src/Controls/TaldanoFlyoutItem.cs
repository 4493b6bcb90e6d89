namespace MobilnyStudent.Mobile.Controls;

/// <summary>
/// A flyout item with a badge: FlyoutItemTemplate shows the Badge text in a circle beside the
/// Title and hides it while the text is empty.
/// </summary>
public class TaldanoFlyoutItem : FlyoutItem
{
    public static readonly BindableProperty BadgeProperty =
        BindableProperty.Create(nameof(Badge), typeof(string), typeof(TaldanoFlyoutItem));

    public string? Badge
    {
        get => (string?)GetValue(BadgeProperty);
        set => SetValue(BadgeProperty, value);
    }
}
