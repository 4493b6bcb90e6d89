/*
 * Runs login and logout over the core session service and keeps SessionWrapper in step. Both login
 * paths authenticate, load the user into the wrapper and, when push is off, subscribe to a
 * per-user Firebase topic. They then navigate, apply role-based feature flags and send
 * SessionDataChangedEvent. Logout signs out remotely, unsubscribes the last topic, clears the
 * wrapper while keeping the chosen academy, and opens that academy's login page. A failure clears
 * everything and goes to the academies list. Push subscribe and unsubscribe run on background
 * tasks that update FirebaseEnabled and LastFirebaseTopic and then send
 * PushNotificationStatusChangedEvent.
 */
using System.Web;
using CalvoTro.MobilnyStudent.Web.Core.Shared.Const;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MobilnyStudent.ApiPa;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Session;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.Services.Dialogs;
using MobilnyStudent.Mobile.Services.Navigation;
using MobilnyStudent.Mobile.Services.Themes;

namespace MobilnyStudent.Mobile.Services.Session;

public class SessionService
{
    private readonly ILogger<SessionService> _logger;
    private readonly INavigationService _navigationService;
    private readonly ISessionService _sessionService;
    private readonly SessionWrapper    _sessionWrapper;
    private readonly IMessenger        _messenger;
    private readonly ThemeManager      _themeManager;

    public SessionService(
        ILogger<SessionService> logger,
        INavigationService navigationService,
        ISessionService sessionService,
        SessionWrapper sessionWrapper,
        IMessenger messenger,
        ThemeManager themeManager)
    {
        _logger = logger;
        _navigationService = navigationService;
        _sessionService = sessionService;
        _sessionWrapper = sessionWrapper;
        _messenger = messenger;
        _themeManager = themeManager;
    }

    public Task SetActiveAcademyAsync(Academy academy, CancellationToken cancellationToken)
    {
        return _sessionService.SetActiveAcademyAsync(academy, cancellationToken);
    }

    public async Task LoginAsync(string login, string password, CancellationToken cancellationToken = default)
    {
        // Captured before the new login replaces anything, so it can fill a missing Id on the
        // result.
        int? previousLoggedInId = _sessionWrapper.User?.Id;
        _logger.LogTrace("Normal login: {User}", login);

        User user = await _sessionService.LoginAsync(login, password, cancellationToken);

        // Reuses the earlier Id when the login result lacks one, e.g. a previous Id of 42 is
        // copied onto a returned user whose Id is null. Having an Id decides whether full user
        // data is fetched and whether the dashboard or course list opens.
        if (!user.Id.HasValue && previousLoggedInId.HasValue) {
            user.Id = previousLoggedInId;
        }

        // Stores the user in the wrapper; HandlePostLogin reads it back from there, so this must
        // come first.
        await LoadUserDataAsync(user, cancellationToken);

        // Push setup runs only while push is off. A topic kept from an earlier session is dropped
        // first, so the device leaves it before joining the new one.
        if (!_sessionWrapper.FirebaseEnabled) {
            if (!string.IsNullOrEmpty(_sessionWrapper.LastFirebaseTopic)) {
                await DropStaleTopicAsync(_sessionWrapper.LastFirebaseTopic);
            }

            // ReSharper disable once InterpolatedStringExpressionIsNotIFormattable
            string topic = $"{_sessionWrapper.AcademyConfiguration!.Login.InstitutionCode}_{user.AbpUserId}";
            // The topic joins the institution code and AbpUserId with an underscore, e.g. code ABC
            // and user 7 give ABC_7. AcademyConfiguration must already be set. The call is async
            // void, so login carries on without waiting for the subscription.
            SubscribeForPushNotifications(topic);
        }

        await HandlePostLogin();
    }

    public async Task LoginOidcAsync(OAuthData? oAuthData = null, CancellationToken cancellationToken = default)
    {
        // Without supplied data, the browser-based OIDC sign-in runs first to obtain it.
        oAuthData ??= await LoginOAuthAsync();
        // The account is then signed in with the OAuth id as the login and this shared key as the
        // password.
        var secret = ConstantShared.GetExternalAuthenticationKey();

        _logger.LogTrace("OIDC login: {User}", oAuthData.Id);

        User user = await _sessionService.LoginAsync(oAuthData.Id, secret, cancellationToken);
        // The password is blanked and the OAuth data kept, so LogoutAsync can detect an OIDC
        // session through User.OAuth.
        user.Password = string.Empty;
        user.OAuth = oAuthData;

        await LoadUserDataAsync(user, cancellationToken);

        // Same push and post-login steps as LoginAsync.
        if (!_sessionWrapper.FirebaseEnabled) {
            if (!string.IsNullOrEmpty(_sessionWrapper.LastFirebaseTopic)) {
                await DropStaleTopicAsync(_sessionWrapper.LastFirebaseTopic);
            }

            // ReSharper disable once InterpolatedStringExpressionIsNotIFormattable
            string topic = $"{_sessionWrapper.AcademyConfiguration!.Login.InstitutionCode}_{user.AbpUserId}";
            SubscribeForPushNotifications(topic);
        }

        await HandlePostLogin();
    }

    public async Task LogoutAsync(CancellationToken cancellationToken = default)
    {
        try {
            // Remote logout comes first. If it throws, the catch clears the whole session, academy
            // included.
            await _sessionService.LogoutAsync(cancellationToken);

            // Read before Clear below, which wipes the user.
            var loginConfiguration = _sessionWrapper.AcademyConfiguration?.Login;
            User? user = _sessionWrapper.User;
            OAuthData? oAuthData = _sessionWrapper.User?.OAuth;

            if (loginConfiguration?.OidcEnabled == true && oAuthData is not null) {
                _logger.LogDebug("OIDC logout");

                // Only the first OAuth configuration is used; an empty list makes First throw,
                // which leads to the catch.
                OAuthConfiguration authConfig = loginConfiguration.OAuthConfigurations.First();
                await _sessionService.LogoutAsync(authConfig, oAuthData, cancellationToken);
            }

            // The topic is read before Clear below, which resets the session.
            if (loginConfiguration is not null && user is not null && !string.IsNullOrEmpty(_sessionWrapper.LastFirebaseTopic)) {
                // Skipped when no configuration or user was loaded, in which case the topic stays
                // stored.
                UnsubscribeFromPushNotifications(_sessionWrapper.LastFirebaseTopic);
            }

            // store academy ones
            int? tempAcademyId = _sessionWrapper.AcademyId;
            Academy? tempAcademy = _sessionWrapper.Academy;

            // Clear nulls Academy; restoring it afterwards lets HandlePostLogout reopen that
            // academy's login page.
            _sessionWrapper.Clear();

            // restore academy ones
            _sessionWrapper.AcademyId = tempAcademyId;
            _sessionWrapper.Academy = tempAcademy;

            await HandlePostLogout();
        }
        catch (Exception ex) {
            _logger.LogError(ex, "Failed to logout");

            // Unlike the success path, the academy is not restored, so navigation goes to the
            // academies list.
            _sessionWrapper.Clear();
            await _navigationService.GoToAsync("//AcademiesPage");
        }
    }

    private async Task<OAuthData> LoginOAuthAsync()
    {
        // A relative path starting with a slash replaces any path on ApiAddress. Appending true
        // gives the text True, e.g. /api/mobileauth/OpenIdConnect?forceLogin=True. Academy must be
        // set.
        Uri url = new(_sessionWrapper.Academy!.ApiAddress, "/api/mobileauth/OpenIdConnect?forceLogin=" + true);
        Uri callbackUrl = new("mobilnystudent://");
        // The ephemeral session asks the browser not to share cookies with other sessions, so each
        // sign-in starts without earlier browser state.
        WebAuthenticatorResult result = await WebAuthenticator.AuthenticateAsync(new WebAuthenticatorOptions
        {
            Url = url,
            CallbackUrl = callbackUrl,
            PrefersEphemeralWebBrowserSession = true
        });

        // The id value from the callback is URL-decoded before it becomes the login; the tokens
        // are kept as returned.
        return new OAuthData("OpenIdConnect", HttpUtility.UrlDecode(result.Get("id")), result.IdToken, result.AccessToken, result.RefreshToken);
    }

    private async Task LoadUserDataAsync(User user, CancellationToken cancellationToken)
    {
        // Full data is fetched only for a user with an Id. Otherwise the login result is stored as
        // it is, along with its unread count.
        if (user.Id.HasValue) {
            user = await _sessionService.GetUserDataAsync(user, cancellationToken);
        }

        _sessionWrapper.InboxUnreadCount = user.UnreadAnnouncementCount;
        _sessionWrapper.User = user;
    }

    /// <summary>
    /// Declared async void, so callers neither wait for it nor see its exceptions.
    /// </summary>
    public async void SubscribeForPushNotifications(string topic)
    {
        // Check notification permission before proceeding
        var status = await Permissions.RequestAsync<Permissions.PostNotifications>();
        // A denied permission is only logged; subscribing still goes ahead.
        if (status != PermissionStatus.Granted) {
            _logger.LogWarning("Notification permissions are not granted!");
        }

        _logger.LogDebug("Subscribing to push notifications");

        // Returns early when push is already on or the plugin reports no support.
        if (_sessionWrapper.FirebaseEnabled || !Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.IsSupported) {
            _logger.LogWarning("Firebase is not supported or already enabled");
            return;
        }

        await Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.Current.CheckIfValidAsync();

        // The subscription runs on the thread pool and is not awaited by this method.
        _ = Task.Run(async () => {
            _sessionWrapper.FirebaseEnabled = false; // temporary disable event handler

            await Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.Current.SubscribeToTopicAsync(topic);

            // Flag and topic are set only after the subscribe call completes; if it throws, the
            // flag stays false and no topic is recorded.
            _sessionWrapper.FirebaseEnabled = true;
            _sessionWrapper.LastFirebaseTopic = topic;

            _logger.LogDebug("Subscribing to push notifications: OK");

            _messenger.Send<PushNotificationStatusChangedEvent>();
        });
    }

    private void UnsubscribeFromPushNotifications(string topic)
    {
        _logger.LogDebug("Unsubscribing from push notifications");

        // Only the topic is needed, so a topic kept while push is reported as disabled is dropped
        // too.
        if (string.IsNullOrEmpty(topic) || !Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.IsSupported) {
            _logger.LogWarning("Firebase is not supported or no topic is subscribed");
            return;
        }

        // FirebaseEnabled drops to false before the call, and the topic is cleared only once the
        // unsubscribe completes; this also runs unawaited.
        _ = Task.Run(async () => {
            _sessionWrapper.FirebaseEnabled = false;

            await Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.Current.UnsubscribeFromTopicAsync(topic);

            _sessionWrapper.LastFirebaseTopic = null;

            _logger.LogDebug("Unsubscribing from push notifications: OK");

            _messenger.Send<PushNotificationStatusChangedEvent>();
        });
    }

    private async Task DropStaleTopicAsync(string topic)
    {
        // Runs while push is reported as disabled, so the enabled flag is not checked here.
        if (!Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.IsSupported) {
            return;
        }

        // Awaited inline, unlike the other two push calls. A failure is only logged, so login
        // continues, and the topic then stays stored.
        try {
            await Plugin.Firebase.CloudMessaging.CrossFirebaseCloudMessaging.Current.UnsubscribeFromTopicAsync(topic);
            _sessionWrapper.LastFirebaseTopic = null;
        }
        catch (Exception ex) {
            _logger.LogWarning(ex, "Failed to unsubscribe from push notifications");
        }
    }

    private async Task HandlePostLogin()
    {
        // Apply default features based on user role
        // We are only interested in student/lecturer actually
        User? user = _sessionWrapper.User;

        // The user is taken as non-null because both login paths store it before calling here.
        _logger.LogDebug("Logged in as {PersonType}", user!.PersonType);

        // A user with an Id goes to the dashboard and then App.TryLockAsync runs. A student
        // without an Id is marked as having several courses, saved back, and sent to the course
        // list.
        if (user.Id.HasValue) {
            await _navigationService.GoToAsync("//DashboardPage");

            await App.Current.TryLockAsync();
        }
        else {
            // Any other person type without an Id stays on the current page.
            if (user?.PersonType == PersonType.Student) {
                if (!user.Id.HasValue) {
                    user.HasMultipleCourses = true;
                    _sessionWrapper.User = user;

                    await _navigationService.GoToAsync("//CoursesPage");
                }
            }
        }

        // Flags are applied after navigation; AcademyConfiguration must be set by this point.
        LoadFeatures(_sessionWrapper.AcademyConfiguration!, user.PersonType);

        // Notify about session changed
        _logger.LogDebug("Sending SessionDataChangedEvent");
        // Sent last, once user and feature flags are in place.
        _messenger.Send<SessionDataChangedEvent>();
    }

    private async Task HandlePostLogout()
    {
        // Feature flags return to their defaults before any navigation.
        _sessionWrapper.FeatureManager.LoadDefaultFeatures();

        Academy? academy = _sessionWrapper.Academy;
        // With no academy kept, the academies list opens. Otherwise that academy's login page
        // opens with the academy passed as Id, and theme overrides are cleared on that branch
        // only.
        if (academy is null) {
            await _navigationService.GoToAsync("//AcademiesPage");
            return;
        }

        await _navigationService.GoToAsync("//AcademiesPage/AcademyLoginPage", ("Id", academy));
        _themeManager.ClearThemeOverrides();
    }

    private void LoadFeatures(
        AppConfiguration configuration,
        PersonType personType
    )
    {
        var featureManager = _sessionWrapper.FeatureManager;
        // Every person type other than student gets the lecturer configuration.
        AppConfiguration.UserConfiguration portalModules = personType == PersonType.Student
            ? configuration.StudentConfiguration
            : configuration.LecturerConfiguration;

        // Announcements
        featureManager["InboxPage"] = portalModules.Announcements.IsVisible;

        // Profile
        featureManager["ProfilePage"] = portalModules.Profile.Profile.IsVisible;
        featureManager["GroupsPage"] = portalModules.Profile.Groups.IsVisible;
        featureManager["SyllabusesPage"] = portalModules.Profile.Syllabus.IsVisible;

        // Id cards
        featureManager["IdCardsPage"] = portalModules.IdCards.IsVisible;

        // Schedule
        var visibleScheduleModules = new[] {
            portalModules.ClassSchedules.MyClassSchedule.ShowStudentPlan,
            portalModules.ClassSchedules.MyClassSchedule.ShowStudentGroupPlan
        }.Count(x => x);
        // Counts the enabled plans: exactly one opens MyClassSchedulePage, while zero or two
        // enable ClassSchedulesPage instead. E.g. student plan on and group plan off gives 1, so
        // MyClassSchedulePage is true and ClassSchedulesPage false.
        featureManager["ClassSchedulesPage"] = visibleScheduleModules != 1;
        featureManager["MyClassSchedulePage"] = visibleScheduleModules == 1;

        featureManager["BuildingsPage"] = portalModules.ClassSchedules.Buildings.IsVisible;

        // Subjects
        featureManager["SubjectsPage"] = portalModules.Subjects.IsVisible;

        // Scholarships
        featureManager["ScholarshipsPage"] = portalModules.Scholarships.IsVisible;

        // Finance
        featureManager["FinancesSummaryPage"] = portalModules.Finances.Summary.IsVisible;
        featureManager["FinancesChargesPage"] = portalModules.Finances.Charges.IsVisible;

        // Polls
        featureManager["PollsPage"] = portalModules.Polls.IsVisible;

        // Dormitory
        featureManager["DormitorySubmissionsPage"] = portalModules.Dormitories.Submissions.IsVisible;
        featureManager["DormitoryChargesPage"] = portalModules.Dormitories.Charges.IsVisible;

        // Help
        featureManager["HelpPage"] = configuration.Help.General.IsVisible;
        // Help videos are always off and settings always on, whatever the configuration; HelpPage
        // reads a setting shared by both roles.
        featureManager["HelpVideosPage"] = false;

        // Settings
        featureManager["SettingsPage"] = true;

        featureManager["ShowUserImagePlaceholder"] = portalModules.Profile.Profile.ShowPhotoPlaceholder;
        featureManager["ShowUserBackgroundImagePlaceholder"] = portalModules.Profile.Profile.ShowPhotoBackground;
        featureManager["AllowUserPasswordChange"] = portalModules.Profile.Profile.AllowPasswordChange;

        featureManager["ScheduleMySchedule"] = portalModules.ClassSchedules.MyClassSchedule.ShowStudentPlan;
        featureManager["ScheduleMyGroup"] = portalModules.ClassSchedules.MyClassSchedule.ShowStudentGroupPlan;
        featureManager["AllowOpenLecturerSchedule"] = portalModules.ClassSchedules.ShowLecturerScheduleButton;
        // Opening a lecturer profile is always allowed; the neighbouring flags copy the
        // configuration.
        featureManager["AllowOpenLecturerProfile"] = true;
        featureManager["AllowOpenSubjectSchedule"] = portalModules.ClassSchedules.ShowSubjectScheduleButton;
    }
}
