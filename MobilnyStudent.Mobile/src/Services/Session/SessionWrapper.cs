/*
 * Caches session values in private nullable fields over an ISession store. A getter returns the
 * field when set and otherwise reads the store by key. Each setter writes the store, saves it, and
 * then updates the field. Defaults such as theme Default, font size 14 or the date and time
 * formats apply only when both field and store give null.
 */
using System.Globalization;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Mobile.Services.Features;

namespace MobilnyStudent.Mobile.Services.Session;

/// <summary> Caching wrapper for mobile session management </summary>
public class SessionWrapper
{
    /// <summary>
    /// The backing store; every cached property uses a key equal to its property name.
    /// </summary>
    private ISession _session;
    private IFeatureManager _featureManager;

    public SessionWrapper(
        ISession session,
        IFeatureManager featureManager)
    {
        _session = session;
        _featureManager = featureManager;
    }

    public IFeatureManager FeatureManager => _featureManager;

    // Theming
    private string? _themeName;
    private AppTheme? _themeVariant;

    // Preferences
    private int? _fontSize;
    private string? _language;
    private string? _dateFormat;
    private string? _timeFormat;

    // Academy
    private int? _academyId;
    private User? _user;
    private bool? _firebaseEnabled;
    private string? _lastFirebaseTopic;

    // Special flags
    private bool? _appLockEnabled;

    // Normal properties
    public string ThemeName
    {
        get => GetCachedValue(ref _themeName, "ThemeName") ?? "Default";
        set => SetCachedValue(ref _themeName, "ThemeName", value);
    }
    public AppTheme ThemeVariant
    {
        // The nullable field stays null until read or set, so a restart reads the stored value.
        get => GetCachedValue(ref _themeVariant, "ThemeVariant") ?? AppTheme.Unspecified;
        set => SetCachedValue(ref _themeVariant, "ThemeVariant", value);
    }
    public int FontSize
    {
        get => GetCachedValue(ref _fontSize, "FontSize") ?? 14;
        set => SetCachedValue(ref _fontSize, "FontSize", value);
    }
    public CultureInfo Language
    {
        get
        {
            string? cultureName = GetCachedValue(ref _language, "Language");
            // An unset or empty stored name falls back to the current UI culture.
            return !string.IsNullOrEmpty(cultureName) ? CultureInfo.CreateSpecificCulture(cultureName) : CultureInfo.CurrentUICulture;
        }
        // Only the two-letter code is kept, so en-GB is stored as en and read back through
        // CreateSpecificCulture, losing the original region.
        set => SetCachedValue(ref _language, "Language", value.TwoLetterISOLanguageName);
    }
    public string DateFormat
    {
        get => GetCachedValue(ref _dateFormat, "DateFormat") ?? "dd/MM/yyyy";
        set => SetCachedValue(ref _dateFormat, "DateFormat", value);
    }
    public string TimeFormat
    {
        // The colon is escaped because TimeSpan custom formats need literal characters escaped.
        get => GetCachedValue(ref _timeFormat, "TimeFormat") ?? "hh\\:mm";
        set => SetCachedValue(ref _timeFormat, "TimeFormat", value);
    }
    public int? AcademyId
    {
        get => GetCachedValue(ref _academyId, "AcademyId");
        set => SetCachedValue(ref _academyId, "AcademyId", value);
    }
    /// <summary>
    /// Held only in memory, so these are empty after a restart until set again.
    /// </summary>
    public Academy? Academy { get; set; }
    public AppConfiguration? AcademyConfiguration { get; set; }
    public User? User
    {
        get => GetCachedValue(ref _user, "User");
        set => SetCachedValue(ref _user, "User", value);
    }
    public bool FirebaseEnabled
    {
        get => GetCachedValue(ref _firebaseEnabled, "FirebaseEnabled") ?? false;
        set => SetCachedValue(ref _firebaseEnabled, "FirebaseEnabled", value);
    }
    public string? LastFirebaseTopic
    {
        get => GetCachedValue(ref _lastFirebaseTopic, "LastFirebaseTopic");
        set => SetCachedValue(ref _lastFirebaseTopic, "LastFirebaseTopic", value);
    }

    public bool HasSkippedPolls { get; set; }
    public bool HasSkippedFinances { get; set; }

    public DateTime? LastScheduleDate { get; set; }
    public int InboxUnreadCount { get; set; }

    public bool AppLockEnabled
    {
        get => GetCachedValue(ref _appLockEnabled, "AppLockEnabled") ?? false;
        set => SetCachedValue(ref _appLockEnabled, "AppLockEnabled", value);
    }

    public void Clear()
    {
        Academy = null;
        AcademyConfiguration = null;
        User = null;
        FirebaseEnabled = false;
        HasSkippedPolls = HasSkippedFinances = false;
        LastScheduleDate = null;
        AppLockEnabled = false;
        InboxUnreadCount = 0;

        // Leaves theme, preferences, AcademyId and LastFirebaseTopic as they are; each setter
        // above already saved, and this saves once more.
        Save();
    }

    public void Save()
    {
        _session.Save();
    }

    public void Load()
    {
        _session.Load();
    }

    private void SetAndSave<T>(string key, T value)
    {
        _session.Set(key, value);
        Save();
    }

    private T GetCachedValue<T>(ref T field, string key)
    {
        // A nullable field counts as unset only when null, so a cached false or 0 is returned
        // without reading the store again.
        return field ?? _session.Get<T>(key);
    }

    private void SetCachedValue<T>(ref T field, string key, T value)
    {
        // The store is written and saved before the field changes, so if saving throws, the field
        // keeps its old value.
        SetAndSave(key, value);
        field = value;
    }
}
