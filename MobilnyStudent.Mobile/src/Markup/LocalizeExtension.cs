/*
 * XAML markup extension that binds one-way to the localization manager's indexer with path [Name].
 * The text re-resolves when a culture change raises PropertyChanged with a null name.
 */
using MobilnyStudent.Mobile.Localization;

namespace MobilnyStudent.Mobile.Markup;

[ContentProperty(nameof(Name))]
public class LocalizeExtension : IMarkupExtension<BindingBase>
{
    public string Name { get; set; } = string.Empty;

    public BindingBase ProvideValue(IServiceProvider serviceProvider)
    {
        return new Binding
        {
            Mode = BindingMode.OneWay,
            Path = $"[{Name}]",
            Source = LocalizationResourceManager.Instance,
        };
    }

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
