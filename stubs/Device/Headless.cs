// Device stand-in: the headless part of the phone's host (handlers, dispatcher, animation ticker, dialogs),
// so that the app's own pages run on plain net10.0 without a platform or renderer.
using System.Collections.Concurrent;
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

/// <summary>
/// The phone's main thread: one thread runs the app's UI work in order, as a platform's main loop does; work from
/// other threads (the app's awaits, the screen's readers) is queued to it.
/// </summary>
public class MainLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;

    public MainLoop(TextWriter log)
    {
        _thread = new Thread(() =>
        {
            SetSynchronizationContext(this);
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // A phone would close the app here; the stand-in reports it and goes on.
                    lock (log)
                    {
                        log.WriteLine($"[device] unhandled: {e}");
                    }
                }
            }
        }) { IsBackground = true, Name = "main" };
        _thread.Start();
    }

    public bool IsMainThread => Thread.CurrentThread == _thread;

    public override void Post(SendOrPostCallback d, object? state) => _queue.Add(() => d(state));

    public override void Send(SendOrPostCallback d, object? state) => Run(() => d(state));

    public override SynchronizationContext CreateCopy() => this;

    /// <summary>Runs <paramref name="work"/> on the main thread and waits for it.</summary>
    public T Run<T>(Func<T> work)
    {
        if (IsMainThread)
        {
            return work();
        }
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        _queue.Add(() =>
        {
            try
            {
                done.SetResult(work());
            }
            catch (Exception e)
            {
                done.SetException(e);
            }
        });
        return done.Task.GetAwaiter().GetResult();
    }

    public void Run(Action work) => Run(() =>
    {
        work();
        return true;
    });

    public bool IsDispatchRequired => !IsMainThread;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    public IDispatcher? GetForCurrentThread() => this;

    private sealed class Timer(MainLoop loop) : IDispatcherTimer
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
            loop.Dispatch(() => Tick?.Invoke(this, EventArgs.Empty));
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
