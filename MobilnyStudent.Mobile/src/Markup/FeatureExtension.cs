/*
 * XAML markup extension that binds a property one-way to the named flag through the feature
 * manager's indexer path [Name].
 */
using MobilnyStudent.Mobile.Services.Features;

namespace MobilnyStudent.Mobile.Markup;

[ContentProperty(nameof(Name))]
public class FeatureExtension : IMarkupExtension<BindingBase>
{
    public string Name { get; set; } = string.Empty;

    public BindingBase ProvideValue(IServiceProvider serviceProvider)
    {
        // Resolves the manager from App.Current's services, so the app must exist before the XAML
        // using this loads.
        var featureManager = App.Current!.Services.GetRequiredService<IFeatureManager>();

        return new Binding
        {
            Mode = BindingMode.OneWay,
            Path = $"[{Name}]",
            Source = featureManager,
        };
    }

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
