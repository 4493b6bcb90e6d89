// Replaces Plugin.Firebase's cloud messaging: it keeps this device's token and topics and raises the app's events when the device stand-in delivers a push.
namespace Plugin.Firebase.CloudMessaging;

public interface IFirebaseCloudMessaging
{
    event EventHandler<FCMErrorEventArgs>? Error;

    event EventHandler<FCMTokenChangedEventArgs>? TokenChanged;

    event EventHandler<FCMNotificationReceivedEventArgs>? NotificationReceived;

    Task CheckIfValidAsync();

    Task SubscribeToTopicAsync(string topic);

    Task UnsubscribeFromTopicAsync(string topic);
}

public class FCMNotification(string? title, string? body, IDictionary<string, string>? data = null)
{
    public string? Title { get; } = title;

    public string? Body { get; } = body;

    public IDictionary<string, string> Data { get; } = data ?? new Dictionary<string, string>();
}

public class FCMErrorEventArgs(string message) : EventArgs
{
    public string Message { get; } = message;
}

public class FCMTokenChangedEventArgs(string token) : EventArgs
{
    public string Token { get; } = token;
}

public class FCMNotificationReceivedEventArgs(FCMNotification notification) : EventArgs
{
    public FCMNotification Notification { get; } = notification;
}

public static class CrossFirebaseCloudMessaging
{
    private static readonly FirebaseCloudMessaging Messaging = new();

    /// <summary>
    /// The device stand-in has a push channel, so messaging is supported here.
    /// </summary>
    public static bool IsSupported => true;

    public static IFirebaseCloudMessaging Current => Messaging;

    /// <summary>
    /// The device stand-in's push channel.
    /// </summary>
    public static FirebaseCloudMessaging Device => Messaging;
}

/// <summary>
/// The device's messaging client: it gets a token once the app checks that messaging works, keeps the subscribed
/// topics, and hands on the pushes sent to one of them.
/// </summary>
public class FirebaseCloudMessaging : IFirebaseCloudMessaging
{
    private readonly HashSet<string> _topics = new();

    public event EventHandler<FCMErrorEventArgs>? Error;

    public event EventHandler<FCMTokenChangedEventArgs>? TokenChanged;

    public event EventHandler<FCMNotificationReceivedEventArgs>? NotificationReceived;

    public string? Token { get; private set; }

    public IReadOnlyCollection<string> Topics
    {
        get
        {
            lock (_topics)
            {
                return _topics.ToArray();
            }
        }
    }

    /// <summary>
    /// Registers the device on its first call: it gets a token and says so through TokenChanged.
    /// </summary>
    public Task CheckIfValidAsync()
    {
        if (Token is null)
        {
            Token = Guid.NewGuid().ToString("N");
            TokenChanged?.Invoke(this, new FCMTokenChangedEventArgs(Token));
        }
        return Task.CompletedTask;
    }

    public Task SubscribeToTopicAsync(string topic)
    {
        lock (_topics)
        {
            _topics.Add(topic);
        }
        return Task.CompletedTask;
    }

    public Task UnsubscribeFromTopicAsync(string topic)
    {
        lock (_topics)
        {
            _topics.Remove(topic);
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// Delivers a push sent to a topic. The app hears of it when the device is registered and subscribed to the
    /// topic; a push to an unregistered device raises Error. Returns whether the app was told.
    /// </summary>
    public bool Deliver(string topic, FCMNotification notification)
    {
        if (Token is null)
        {
            Error?.Invoke(this, new FCMErrorEventArgs($"A push for topic '{topic}' reached a device that has no token."));
            return false;
        }
        if (!Topics.Contains(topic))
        {
            return false;
        }
        NotificationReceived?.Invoke(this, new FCMNotificationReceivedEventArgs(notification));
        return true;
    }
}
