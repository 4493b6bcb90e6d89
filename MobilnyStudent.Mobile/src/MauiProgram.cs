using MobilnyStudent.ApiPa;
using MobilnyStudent.Mobile.Extensions;

namespace MobilnyStudent.Mobile;

public static class MauiProgram
{
    /// <summary>
    /// The app's start: the platform host calls it once. Configuration comes from environment variables, where
    /// the API client's settings (such as the API address) are read.
    /// </summary>
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>()
            .AddDevExpress()
            .AddFirebaseCloudMessaging();
        builder.Configuration.AddEnvironmentVariables();

        builder.Services.AddLogging(builder.Configuration);
        builder.Services.AddMobilnyStudentServices(builder.Configuration);
        builder.Services.AddApiPa(builder.Configuration);
        builder.Services.RegisterPagesAndViewModels(typeof(MauiProgram).Assembly);
        builder.Services.AddBlazor();

        return builder.Build();
    }
}
