/*
 * Builds the shell page from the injected service provider, then performs startup in OnStart by
 * loading the saved session and applying its language, light/dark variant, named theme, date and
 * time formats and font sizes. OnStart also hooks handlers for culture changes, theme-variant
 * changes and push messages. The session wrapper is shared state: it drives startup settings, and
 * an announcement push raises its unread inbox count and broadcasts an event through the
 * messenger. On each resume, TryLockAsync sends the user to the lock page when locking applies.
 */
using CalvoTro.coreTest.MS.Const;
using CommunityToolkit.Mvvm.Messaging;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Helpers;
using MobilnyStudent.Mobile.Localization;
using MobilnyStudent.Mobile.Services.Navigation;
using MobilnyStudent.Mobile.Services.Security;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.Services.Themes;
using MobilnyStudent.Mobile.Views.Shells;
using Plugin.Firebase.CloudMessaging;
using System.Globalization;

namespace MobilnyStudent.Mobile
{
    public partial class App : Application
    {
        private readonly ILogger<App> _logger;

        public App(IServiceProvider serviceProvider)
        {
            // Set first, because OnStart and TryLockAsync resolve all their dependencies through
            // this provider.
            Services = serviceProvider;
            _logger = serviceProvider.GetRequiredService<ILogger<App>>();

            InitializeComponent();

            // Resolved after InitializeComponent, so resources declared in the application XAML
            // already exist when the shell is constructed.
            MainPage = serviceProvider.GetRequiredService<AppShell>();
        }

        public static new App Current => (App)Application.Current;

        public IServiceProvider Services { get; }

        /// <summary>
        /// Becomes true only as the last step of OnStart and stays false if any earlier startup
        /// step throws.
        /// </summary>
        public bool HasStartupCompleted { get; private set; }

        protected override void OnStart()
        {
            // Runs only on the first launch ever, wiping preferences and secure storage before
            // sessionWrapper.Load reads them.
            if (VersionTracking.IsFirstLaunchEver)
            {
                Preferences.Clear();
                SecureStorage.RemoveAll();
            }

            if (VersionTracking.IsFirstLaunchForCurrentVersion)
            {
                _logger.LogInformation("{Info}", AppInfoHelper.GetSummary());
            }

            LogFileHelper.EnsureSerilogFileRules();

            // Localization
            var messenger = Services.GetRequiredService<IMessenger>();
            var sessionWrapper = Services.GetRequiredService<SessionWrapper>();
            // Must run before the reads of Language, ThemeVariant, ThemeName, the formats and
            // FontSize below.
            sessionWrapper.Load();
            // Attached before the initial assignment below, so that assignment is handled too; the
            // handler reads CurrentCulture whichever property changed.
            LocalizationResourceManager.Instance.PropertyChanged += (sender, args) =>
            {
                var culture = LocalizationResourceManager.Instance.CurrentCulture;
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                // Drops cached culture data so later formatting picks up the new culture.
                CultureInfo.CurrentCulture.ClearCachedData();
                _logger.LogInformation("[LocalizationResourceManager] Current culture changed to {Culture}", LocalizationResourceManager.Instance.CurrentCulture.NativeName);
            };
            LocalizationResourceManager.Instance.CurrentCulture = sessionWrapper.Language;

            // Theme
            UserAppTheme = sessionWrapper.ThemeVariant; // Variant světlé/tmavé ('AppThemeBinding' extension).
            var themeManager = Services.GetRequiredService<ThemeManager>();

            // A light/dark change reapplies the same named theme rather than choosing another one.
            RequestedThemeChanged += (_, e) =>
            {
                _logger.LogInformation("[ThemeManager] Changing theme variant to {Theme} {ThemeVariant}", themeManager.CurrentTheme, e.RequestedTheme);
                themeManager.ChangeTheme(themeManager.CurrentTheme);
            };

            // If the saved name matches no theme, this yields null and the first theme is used
            // instead (First throws when Themes is empty); the saved name is then overwritten with
            // the manager's current theme.
            string? theme = themeManager.Themes.Where(x => x.Name == sessionWrapper.ThemeName).Select(x => x.Name).FirstOrDefault();
            theme ??= themeManager.Themes.Select(x => x.Name).First();
            themeManager.ChangeTheme(theme);
            sessionWrapper.ThemeName = themeManager.CurrentTheme;

            // Plugins
            var pluginCrossFirebaseCloudMessaging = Services.GetRequiredService<IFirebaseCloudMessaging>();
            pluginCrossFirebaseCloudMessaging.Error += (sender, e) =>
            {
                _logger.LogError("[FirebaseCloudMessaging] Error: {Message}", e.Message);
            };
            pluginCrossFirebaseCloudMessaging.TokenChanged += (sender, e) =>
            {
                _logger.LogTrace("[FirebaseCloudMessaging] Token changed: {Token}", e.Token);
            };
            pluginCrossFirebaseCloudMessaging.NotificationReceived += (sender, e) =>
            {
                _logger.LogTrace("[FirebaseCloudMessaging] NotificationReceived: {Title} {Body}", e.Notification.Title, e.Notification.Body);
                // Only announcement pushes received while a user with an Id is signed in raise the
                // counter by one and notify listeners; other types, unparseable types and
                // signed-out sessions are just logged.
                if (GetNotificationType(e.Notification) == MsPushType.Announcements && sessionWrapper.User?.Id != null)
                {
                    sessionWrapper.InboxUnreadCount++;
                    messenger.Send(new InboxUnreadCountChangedEvent());
                }
            };

            // Resources
            Resources["DateFormat"] = sessionWrapper.DateFormat;
            Resources["TimeFormat"] = sessionWrapper.TimeFormat;
            ChangeFontSize(sessionWrapper.FontSize);

            _logger.LogDebug("App.OnStart completed!");
            HasStartupCompleted = true;
        }

        /// <summary>
        /// Each resume rechecks whether the app lock must be shown.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            await TryLockAsync();
        }

        /// <summary>
        /// Sizes are offsets from the base: base 14 gives Display 42, Header 34, Title 28, SubTitle
        /// 22, Headline 20, Default 14, Caption 12 and Micro 10, while the icon size stays 128.
        /// </summary>
        public void ChangeFontSize(int baseFontSize)
        {
            Resources["FontSizeIcon"] = 128;
            Resources["FontSizeDisplay"] = baseFontSize + 28;
            Resources["FontSizeHeader"] = baseFontSize + 20;
            Resources["FontSizeTitle"] = baseFontSize + 14;
            Resources["FontSizeSubTitle"] = baseFontSize + 8;
            Resources["FontSizeHeadline"] = baseFontSize + 6;
            Resources["FontSizeDefault"] = baseFontSize;
            Resources["FontSizeCaption"] = baseFontSize - 2;
            Resources["FontSizeMicro"] = baseFontSize - 4;
        }

        public async Task TryLockAsync()
        {
            var appLockService = Services.GetRequiredService<IAppLockService>();
            var navigationService = Services.GetRequiredService<INavigationService>();
            var sessionStorage = Services.GetRequiredService<SessionWrapper>();

            string currentPage = navigationService.Location.OriginalString;

            // Compares the last route segment, so resuming while already on "…/AppLockPage" does
            // not navigate there again.
            if (appLockService.IsSupported
                && sessionStorage.AppLockEnabled
                && currentPage.Split('/').LastOrDefault() != "AppLockPage")
            {
                _logger.LogDebug("Enforcing app lock");
                await navigationService.GoToAsync("AppLockPage");
            }
        }

        private MsPushType? GetNotificationType(FCMNotification notification)
        {
            // Reads the "pushType" data entry and returns null when the key is missing or its text
            // does not parse as a MsPushType name or number.
            if (notification.Data.TryGetValue("pushType", out var data) && Enum.TryParse(data, out MsPushType msPushType))
            {
                return msPushType;
            }

            return null;
        }
    }
}
