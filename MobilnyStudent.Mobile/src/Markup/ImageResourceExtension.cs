/*
 * XAML markup extension that loads an embedded image resource by Id from the running application's
 * assembly. With no Id set, it yields null.
 */
namespace MobilnyStudent.Mobile.Markup;

[ContentProperty(nameof(Id))]
public class ImageResourceExtension : IMarkupExtension<ImageSource>
{
    public string? Id { get; set; }

    public ImageSource? ProvideValue(IServiceProvider serviceProvider)
    {
        if (Id is null)
        {
            return null;
        }

        return ImageSource.FromResource(Id, Application.Current!.GetType().Assembly);
    }

    object? IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
