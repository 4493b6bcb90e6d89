// Replaces CommunityToolkit.Maui's EventToCommandBehavior and SetFocusOnEntryCompletedBehavior, as the app's XAML uses them.
using System.Reflection;
using System.Windows.Input;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Runs Command each time the event named by EventName fires on the element it is attached to.
/// </summary>
public class EventToCommandBehavior : Behavior<VisualElement>
{
    public static readonly BindableProperty EventNameProperty =
        BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

    private EventInfo? _event;
    private Delegate? _handler;

    public string? EventName
    {
        get => (string?)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    public ICommand? Command
    {
        get => (ICommand?)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);

        // A behavior is outside the element tree, so it follows the element's binding context.
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnElementBindingContextChanged;

        _event = bindable.GetType().GetEvent(EventName ?? "")
            ?? throw new ArgumentException($"{bindable.GetType().Name} has no event named '{EventName}'.");
        var run = typeof(EventToCommandBehavior).GetMethod(nameof(Run), BindingFlags.Instance | BindingFlags.NonPublic)!;
        _handler = Delegate.CreateDelegate(_event.EventHandlerType!, this, run);
        _event.AddEventHandler(bindable, _handler);
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        _event?.RemoveEventHandler(bindable, _handler);
        bindable.BindingContextChanged -= OnElementBindingContextChanged;
        BindingContext = null;
        base.OnDetachingFrom(bindable);
    }

    private void OnElementBindingContextChanged(object? sender, EventArgs e) =>
        BindingContext = ((BindableObject)sender!).BindingContext;

    /// <summary>
    /// Runs the command with a null parameter, and the event's own arguments are dropped.
    /// CommunityToolkit.Maui's EventToCommandBehavior also has CommandParameter and
    /// EventArgsConverter to choose what Execute receives, but this stub has neither.
    /// </summary>
    private void Run(object? sender, object? eventArgs)
    {
        if (Command?.CanExecute(null) == true)
        {
            Command.Execute(null);
        }
    }
}

/// <summary>
/// Moves the focus to NextElement when the user completes the entry that the property is set on.
/// </summary>
public class SetFocusOnEntryCompletedBehavior
{
    public static readonly BindableProperty NextElementProperty = BindableProperty.CreateAttached(
        "NextElement", typeof(VisualElement), typeof(SetFocusOnEntryCompletedBehavior), null, propertyChanged: OnNextElementChanged);

    public static VisualElement? GetNextElement(BindableObject view) => (VisualElement?)view.GetValue(NextElementProperty);

    public static void SetNextElement(BindableObject view, VisualElement? value) => view.SetValue(NextElementProperty, value);

    private static void OnNextElementChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is Entry entry)
        {
            entry.Completed -= OnCompleted;
            if (newValue is not null)
            {
                entry.Completed += OnCompleted;
            }
        }
    }

    private static void OnCompleted(object? sender, EventArgs e) => GetNextElement((Entry)sender!)?.Focus();
}
