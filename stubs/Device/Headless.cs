// Device stand-in: the headless part of the phone's host (handlers, dispatcher, animation ticker, dialogs),
// so that the app's own pages run on plain net10.0 without a platform or renderer.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace Stubs.Device;

/// <summary>A handler with no platform view, for Application and Window.</summary>
public class HeadlessElementHandler() : ElementHandler<IElement, object>(new PropertyMapper<IElement>())
{
    protected override object CreatePlatformElement() => new();
}

/// <summary>A handler with no platform view, for Shell and pages.</summary>
public class HeadlessViewHandler() : ViewHandler<IView, object>(new PropertyMapper<IView>())
{
    protected override object CreatePlatformView() => new();
}

/// <summary>Runs every dispatched action at once, on the calling thread.</summary>
public class InlineDispatcher : IDispatcher, IDispatcherProvider
{
    public bool IsDispatchRequired => false;

    public bool Dispatch(Action action)
    {
        action();
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => action());
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer();

    public IDispatcher? GetForCurrentThread() => this;

    private sealed class Timer : IDispatcherTimer
    {
        private System.Threading.Timer? _timer;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler? Tick;

        public void Start() => _timer ??= new System.Threading.Timer(_ =>
        {
            if (!IsRepeating)
            {
                Stop();
            }
            Tick?.Invoke(this, EventArgs.Empty);
        }, null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}

/// <summary>A ticker the system does not drive, so every animation ends at once.</summary>
public class StillTicker : Ticker
{
    public override bool SystemEnabled => false;
}

/// <summary>
/// The services the host hands to the app's pages: the app's own, plus what a platform would give
/// (the animation manager and the screens that show alerts, action sheets and prompts).
/// </summary>
public class HostServices(IServiceProvider app, Phone phone) : IServiceProvider, IKeyedServiceProvider
{
    private readonly IAnimationManager _animationManager = new AnimationManager(new StillTicker());

    public object? GetService(Type serviceType) =>
        serviceType == typeof(IAnimationManager) ? _animationManager : app.GetService(serviceType);

    public object? GetKeyedService(Type serviceType, object? serviceKey) => serviceKey switch
    {
        "Microsoft.Maui.Controls.DisplayAlert" => new Func<Page, AlertArguments, Task<bool>>((_, a) =>
            Task.FromResult(phone.Answer($"{a.Title}: {a.Message}", [a.Accept, a.Cancel]) == a.Accept)),
        "Microsoft.Maui.Controls.DisplayActionSheet" => new Func<Page, ActionSheetArguments, Task<string?>>((_, a) =>
            Task.FromResult<string?>(phone.Answer(a.Title, [.. a.Buttons, a.Destruction, a.Cancel]))),
        "Microsoft.Maui.Controls.DisplayPrompt" => new Func<Page, PromptArguments, Task<string?>>((_, a) =>
            Task.FromResult<string?>(phone.Answer($"{a.Title}: {a.Message}", [a.Accept, a.Cancel]) == a.Cancel ? null : phone.Typed ?? a.InitialValue)),
        _ => (app as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey),
    };

    public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
        GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} for {serviceKey}");
}
