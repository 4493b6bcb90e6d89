/*
 * Runs the initializers of four DevExpress MAUI control packages while the app is built, and
 * returns the same builder so calls can be chained.
 */
namespace MobilnyStudent.Mobile.Extensions;

public static class DevExpressMauiAppBuilderExtensions
{
    public static MauiAppBuilder AddDevExpress(this MauiAppBuilder builder)
    {
        DevExpress.Maui.CollectionView.Initializer.Init();
        DevExpress.Maui.Controls.Initializer.Init();
        DevExpress.Maui.Editors.Initializer.Init();
        DevExpress.Maui.Scheduler.Initializer.Init();

        return builder;
    }
}
