// Device stand-in: the phone's OS services (Essentials) for plain net10.0. Preferences and secure storage are kept in
// files of the device's folder, so a restart keeps the session; what the phone would open is printed and recorded.
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Stubs.Device;

/// <summary>
/// Unlike MAUI, secure storage here is plain JSON text in the device folder, with no encryption and
/// no platform keystore.
/// </summary>
public class Essentials(Phone phone) : IPreferences, ISecureStorage, IAppInfo, IDeviceInfo, IConnectivity, IFileSystem,
    ILauncher, IBrowser, IWebAuthenticator, ISemanticScreenReader
{
    private readonly Dictionary<string, Dictionary<string, string>> _stores = new();

    /// <summary>Installs the stand-ins through the hooks Essentials keeps for them; AppInfo goes first.</summary>
    public void Install()
    {
        Hook(typeof(AppInfo), "SetCurrent", this);
        Hook(typeof(DeviceInfo), "SetCurrent", this);
        Hook(typeof(Connectivity), "SetCurrent", this);
        Hook(typeof(FileSystem), "SetCurrent", this);
        Hook(typeof(Preferences), "SetDefault", this);
        Hook(typeof(SecureStorage), "SetDefault", this);
        Hook(typeof(Launcher), "SetDefault", this);
        Hook(typeof(Browser), "SetDefault", this);
        Hook(typeof(WebAuthenticator), "SetDefault", this);
        Hook(typeof(SemanticScreenReader), "SetDefault", this);
        Hook(typeof(VersionTracking), "SetDefault", null);
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, [new Func<bool>(() => phone.Main.IsMainThread), new Action<Action>(a => phone.Main.Dispatch(a))]);
    }

    private static void Hook(Type type, string name, object? value) =>
        type.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(null, [value]);

    private Dictionary<string, string> Store(string name)
    {
        lock (_stores)
        {
            if (!_stores.TryGetValue(name, out var store))
            {
                string path = Path.Combine(phone.Folder, name + ".json");
                store = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))! : new();
                _stores[name] = store;
            }
            return store;
        }
    }

    private void Save(string name, Action<Dictionary<string, string>> change)
    {
        lock (_stores)
        {
            var store = Store(name);
            change(store);
            File.WriteAllText(Path.Combine(phone.Folder, name + ".json"), JsonSerializer.Serialize(store));
        }
    }

    private static string Shared(string? sharedName) => "preferences" + (sharedName == null ? "" : "." + sharedName);

    // Preferences
    public bool ContainsKey(string key, string? sharedName = null) => Store(Shared(sharedName)).ContainsKey(key);
    public void Remove(string key, string? sharedName = null) => Save(Shared(sharedName), s => s.Remove(key));
    public void Clear(string? sharedName = null) => Save(Shared(sharedName), s => s.Clear());

    public void Set<T>(string key, T value, string? sharedName = null) => Save(Shared(sharedName), s =>
    {
        if (value == null)
        {
            s.Remove(key);
        }
        else
        {
            s[key] = value is DateTime d ? d.ToString("O") : value is DateTimeOffset o ? o.ToString("O") : Convert.ToString(value, CultureInfo.InvariantCulture)!;
        }
    });

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        if (!Store(Shared(sharedName)).TryGetValue(key, out var text))
        {
            return defaultValue;
        }
        object value = typeof(T) == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
            : typeof(T) == typeof(DateTimeOffset) ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture)
            : Convert.ChangeType(text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
        return (T)value;
    }

    // SecureStorage
    public Task<string?> GetAsync(string key) => Task.FromResult(Store("securestorage").GetValueOrDefault(key));
    public Task SetAsync(string key, string value)
    {
        Save("securestorage", s => s[key] = value);
        return Task.CompletedTask;
    }
    public bool Remove(string key)
    {
        bool removed = false;
        Save("securestorage", s => removed = s.Remove(key));
        return removed;
    }
    public void RemoveAll() => Save("securestorage", s => s.Clear());

    // AppInfo
    public string PackageName => "pl.mobilnystudent";
    public string Name => "MobilnyStudent";
    public string VersionString => "1.0.0";
    public Version Version => new(1, 0, 0);
    public string BuildString => "1";
    public void ShowSettingsUI() => phone.Log("settings: the app's system settings");
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    // DeviceInfo
    public string Model => "Device stand-in";
    public string Manufacturer => "stubs/Device";
    string IDeviceInfo.Name => "Device stand-in";
    string IDeviceInfo.VersionString => "1.0";
    Version IDeviceInfo.Version => new(1, 0);
    public DevicePlatform Platform => DevicePlatform.Create("Device");
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;

    // Connectivity
    public NetworkAccess NetworkAccess => NetworkAccess.Internet;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    /// <summary>
    /// Handlers added to ConnectivityChanged are dropped, so the event never fires in this stub.
    /// MAUI raises it when the network changes.
    /// </summary>
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged { add { } remove { } }

    // FileSystem
    public string CacheDirectory => Directory.CreateDirectory(Path.Combine(phone.Folder, "cache")).FullName;
    public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(phone.Folder, "data")).FullName;
    /// <summary>
    /// Every package file is reported missing here. OpenAppPackageFileAsync throws
    /// FileNotFoundException at once, not from the returned task, and AppPackageFileExistsAsync
    /// gives false. MAUI reads the app's bundled assets.
    /// </summary>
    public Task<Stream> OpenAppPackageFileAsync(string filename) => throw new FileNotFoundException(filename);
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(false);

    // Launcher and Browser: the phone would open these; here they are printed.
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) => Task.FromResult(phone.Open(uri.ToString()));
    public Task<bool> OpenAsync(OpenFileRequest request) => Task.FromResult(phone.Open(request.File?.FullPath ?? ""));
    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => OpenAsync(uri);

    // WebAuthenticator: the sign-in page is the API stand-in's; its redirect to the app's callback is the result.
    public Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions options) => AuthenticateAsync(options, default);
    /// <summary>
    /// No browser or user is involved here, unlike MAUI. The sign-in URL is fetched once without
    /// following redirects. Only a 302 or 303 answer whose Location begins with the callback scheme
    /// counts as the result, and any other answer throws TaskCanceledException.
    /// </summary>
    public async Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions options, CancellationToken cancellationToken)
    {
        phone.Log($"sign-in: {options.Url}");
        using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        using var response = await http.GetAsync(options.Url, cancellationToken);
        var location = response.Headers.Location;
        if (response.StatusCode is not (HttpStatusCode.Redirect or HttpStatusCode.Found or HttpStatusCode.SeeOther) || location == null
            || !location.ToString().StartsWith(options.CallbackUrl.Scheme + ":", StringComparison.OrdinalIgnoreCase))
        {
            throw new TaskCanceledException($"Sign-in ended without a callback ({(int)response.StatusCode}).");
        }
        return new WebAuthenticatorResult(location);
    }

    // SemanticScreenReader
    public void Announce(string text) => phone.Log($"screen reader: {text}");
}
