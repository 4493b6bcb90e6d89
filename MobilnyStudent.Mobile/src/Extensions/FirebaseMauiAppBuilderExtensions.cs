using Microsoft.Maui.LifecycleEvents;
using Plugin.Firebase.CloudMessaging;

namespace MobilnyStudent.Mobile.Extensions;

public static class FirebaseMauiAppBuilderExtensions
{
    /// <summary>
    /// Firebase is initialised when the Android activity is created, before any messaging call is
    /// made.
    /// </summary>
    public static MauiAppBuilder AddFirebaseCloudMessaging(this MauiAppBuilder builder)
    {
#if ANDROID
        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(android => android.OnCreate((activity, bundle) =>
                Plugin.Firebase.Core.Platforms.Android.CrossFirebase.Initialize(activity)));
        });
#endif

        builder.Services.AddSingleton<IFirebaseCloudMessaging>(CrossFirebaseCloudMessaging.Current);

        return builder;
    }
}
