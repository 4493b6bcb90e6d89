// Device stand-in: a plain stand-in for the phone. It does the host's part and no more: installs the Essentials
// stand-ins, a dispatcher and headless handlers, calls the app's own start (MauiProgram.CreateMauiApp), creates the
// window and sends start, sleep and resume; it gives a text screen and touch (tap, type, answer, back, flyout, push).
using System.Collections;
using System.Reflection;
using System.Text;
using CommunityToolkit.Maui.Alerts;
using Microsoft.Maui.Dispatching;
using Plugin.Firebase.CloudMessaging;

namespace Stubs.Device;

/// <summary>
/// Runs an app without a platform, doing all UI work, screen reads and touches one at a time on the
/// Main loop. Start installs Essentials and a toast hook, makes Main the dispatcher, builds the app
/// from the given factory, registers headless handlers, creates the window and sends Created then
/// Activated; Sleep and Resume send the window's other lifecycle calls. Realize runs when the
/// screen is read and whenever the window's page or a Shell's current item or state changes. It
/// gives handlers to the pages that are shown and creates the Shell's current content. Screen, Tap
/// and Type all use the same visible-tree walk: Tap and Type find their targets through it, and
/// Screen renders it through Describe. A CollectionView's item views are built once per item list
/// and cached.
/// </summary>
public sealed class Phone
{
    private readonly Dictionary<CollectionView, (IList Items, List<View> Views)> _realized = new();

    public Phone(string folder, TextWriter? output = null)
    {
        Folder = Directory.CreateDirectory(folder).FullName;
        Output = output ?? TextWriter.Null;
        Main = new MainLoop(Output);
    }

    /// <summary>The phone's main thread: the app's UI work, the screen and every touch run on it, one at a time.</summary>
    public MainLoop Main { get; }

    public string Folder { get; }
    public TextWriter Output { get; }
    public List<string> Opened { get; } = [];
    public List<string> Shown { get; } = [];
    /// <summary>The buttons to press on the next alerts, in order; with none left, the first button is pressed.</summary>
    public Queue<string> Answers { get; } = new();
    /// <summary>What the user types into the next prompt.</summary>
    public string? Typed { get; set; }

    public MauiApp MauiApp { get; private set; } = null!;
    public Application App { get; private set; } = null!;
    public Window Window { get; private set; } = null!;
    public IMauiContext Context { get; private set; } = null!;
    public Shell? Shell => Window.Page as Shell;

    public Page CurrentPage =>
        Window.Navigation.ModalStack.LastOrDefault() ?? Shell?.CurrentPage ?? Window.Page!;

    /// <summary>Boots the phone and starts the app: OS services, dispatcher, the app's own start, the window.</summary>
    public Phone Start(Func<MauiApp> createMauiApp) => Main.Run(() => StartOnMain(createMauiApp));

    private Phone StartOnMain(Func<MauiApp> createMauiApp)
    {
        new Essentials(this).Install();
        Toast.Showing += toast =>
        {
            Shown.Add(toast.Text);
            Log($"toast \"{toast.Text}\"");
        };
        DispatcherProvider.SetCurrent(Main);

        MauiApp = createMauiApp();
        var handlers = MauiApp.Services.GetRequiredService<IMauiHandlersFactory>().GetCollection();
        handlers.AddHandler<Application, HeadlessElementHandler>();
        handlers.AddHandler<Window, HeadlessElementHandler>();
        handlers.AddHandler<Page, HeadlessViewHandler>();
        Context = new MauiContext(new HostServices(MauiApp.Services, this));

        App = (Application)MauiApp.Services.GetRequiredService<IApplication>();
        Attach(App, new HeadlessElementHandler());
        Window = (Window)((IApplication)App).CreateWindow(new ActivationState(Context));
        Attach(Window, new HeadlessElementHandler());
        Window.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(Window.Page)) Realize(); };
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
        Realize();
        return this;
    }

    public void Sleep() => Main.Run(SleepOnMain);

    private void SleepOnMain()
    {
        ((IWindow)Window).Deactivated();
        ((IWindow)Window).Stopped();
    }

    public void Resume() => Main.Run(ResumeOnMain);

    private void ResumeOnMain()
    {
        ((IWindow)Window).Resumed();
        ((IWindow)Window).Activated();
    }

    public void Log(string text)
    {
        lock (Output)
        {
            Output.WriteLine($"[device] {text}");
        }
    }

    public bool Open(string what)
    {
        Opened.Add(what);
        Log($"opens {what}");
        return true;
    }

    public string Answer(string question, string?[] buttons)
    {
        string answer = Answers.Count > 0 ? Answers.Dequeue() : buttons.First(b => b != null)!;
        Shown.Add(question);
        Log($"alert \"{question}\" [{string.Join("] [", buttons.Where(b => b != null))}] -> {answer}");
        return answer;
    }

    private void Attach(IElement element, IElementHandler handler)
    {
        if (element.Handler == null)
        {
            handler.SetMauiContext(Context);
            element.Handler = handler;
        }
    }

    /// <summary>What a renderer would do: create the Shell's current content and give the shown pages a handler.</summary>
    private void Realize()
    {
        // The main loop runs every pass, but a page change raised on another thread reaches here too: one renderer pass at a time.
        lock (_shells)
        {
            RealizeShown();
        }
    }

    private void RealizeShown()
    {
        if (Window.Page is not Page root)
        {
            return;
        }
        Attach(root, new HeadlessViewHandler());
        if (root is Shell shell && !_shells.Contains(shell))
        {
            _shells.Add(shell);
            shell.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName is nameof(Shell.CurrentItem) or nameof(Shell.CurrentState))
                {
                    Realize();
                }
            };
        }
        if (root is Shell s && s.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
        {
            content.GetOrCreateContent();
        }
        foreach (var page in root.Navigation.NavigationStack.Concat(Shell?.Navigation.NavigationStack ?? []).Concat(Window.Navigation.ModalStack))
        {
            if (page != null)
            {
                Attach(page, new HeadlessViewHandler());
            }
        }
        if (Shell?.CurrentPage is Page current)
        {
            Attach(current, new HeadlessViewHandler());
        }
    }

    private readonly HashSet<Shell> _shells = [];

    // ---- The screen ----

    /// <summary>The current page as text: title, texts, [buttons], &lt;entries&gt;, list items made from their templates.</summary>
    public string Screen() => Main.Run(ScreenOnMain);

    private string ScreenOnMain()
    {
        Realize();
        var page = CurrentPage;
        var text = new StringBuilder($"== {page.Title} ({page.GetType().Name}) ==\n");
        if (Shell?.FlyoutIsPresented == true)
        {
            text.AppendLine("-- menu --");
            foreach (var item in FlyoutItems())
            {
                text.AppendLine($"  ({MenuText(item)})");
            }
            foreach (var (element, depth) in FlyoutViews().SelectMany(v => Walk(v, 1)))
            {
                if (Describe(element) is { Length: > 0 } line)
                {
                    text.Append(' ', depth).AppendLine(line);
                }
            }
        }
        foreach (var toolbar in page.ToolbarItems)
        {
            text.AppendLine($"[{toolbar.Text}]");
        }
        foreach (var (element, depth) in Walk(page, 0))
        {
            string? line = Describe(element);
            if (!string.IsNullOrWhiteSpace(line))
            {
                text.Append(' ', depth).AppendLine(line);
            }
        }
        return text.ToString();
    }

    private static string? Describe(Element element) => element switch
    {
        Label l => l.FormattedText?.ToString() is { Length: > 0 } f ? f : l.Text,
        Button b => $"[{b.Text}]",
        RadioButton r => $"({(r.IsChecked ? "x" : " ")}) {r.Content}",
        Entry e => $"<{e.Placeholder}: {(e.IsPassword && !string.IsNullOrEmpty(e.Text) ? "***" : e.Text)}>",
        Editor e => $"<{e.Placeholder}: {e.Text}>",
        SearchBar s => $"<{s.Placeholder}: {s.Text}>",
        Picker p => $"<{p.Title}: {(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : null)}>",
        Switch s => $"[{(s.IsToggled ? "on" : "off")}]",
        CheckBox c => $"[{(c.IsChecked ? "x" : " ")}]",
        DatePicker d => $"<{d.Date:d}>",
        _ => null,
    };

    private IEnumerable<(Element, int)> Walk(Element element, int depth)
    {
        if (element is VisualElement { IsVisible: false })
        {
            yield break;
        }
        yield return (element, depth);
        var children = element is CollectionView cv ? Items(cv) : ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>();
        foreach (var child in children.ToList())
        {
            foreach (var item in Walk(child, depth + 1))
            {
                yield return item;
            }
        }
    }

    /// <summary>A CollectionView makes no item views without a platform: make them from its templates, per item.</summary>
    private IEnumerable<Element> Items(CollectionView view)
    {
        var items = (view.ItemsSource?.Cast<object>() ?? []).ToList();
        if (_realized.TryGetValue(view, out var realized) && realized.Items.Cast<object>().SequenceEqual(items))
        {
            return realized.Views;
        }
        var views = new List<View>();
        void Add(DataTemplate? template, object item)
        {
            if (template is DataTemplateSelector selector)
            {
                template = selector.SelectTemplate(item, view);
            }
            if (template?.CreateContent() is View created)
            {
                created.BindingContext = item;
                view.AddLogicalChild(created);
                views.Add(created);
            }
        }
        foreach (var item in items)
        {
            if (view.IsGrouped)
            {
                Add(view.GroupHeaderTemplate, item);
                foreach (var inner in (IEnumerable)item)
                {
                    Add(view.ItemTemplate, inner);
                }
            }
            else
            {
                Add(view.ItemTemplate, item);
            }
        }
        if (items.Count == 0)
        {
            if (view.EmptyView is View empty)
            {
                views.Add(empty);
            }
            else if (view.EmptyView is string message)
            {
                views.Add(new Label { Text = message });
            }
        }
        _realized[view] = (items, views);
        return views;
    }

    public async Task<string> WaitForAsync(string text, int timeoutMs = 15000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        string screen;
        while (!(screen = Screen()).Contains(text, StringComparison.CurrentCultureIgnoreCase))
        {
            if (DateTime.UtcNow > until)
            {
                throw new TimeoutException($"\"{text}\" did not show; the screen is:\n{screen}");
            }
            await Task.Delay(50);
        }
        return screen;
    }

    /// <summary>Waits until the screen stays the same for a moment.</summary>
    public async Task<string> SettleAsync(int timeoutMs = 15000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        string last = Screen();
        int same = 0;
        while (same < 6 && DateTime.UtcNow < until)
        {
            await Task.Delay(50);
            string now = Screen();
            same = now == last ? same + 1 : 0;
            last = now;
        }
        return last;
    }

    // ---- Touch ----

    /// <summary>What a touchable thing shows; the buttons inside it are touched by themselves, so their texts are not its own.</summary>
    private static string Text(Element element) =>
        string.Join("\n", element.GetVisualTreeDescendants().OfType<Element>()
            .Where(e => e == element || e is not Button).Select(Describe).Where(t => t != null));

    /// <summary>Taps the innermost touchable thing that shows <paramref name="text"/>: a button, a tappable view, a list item, a toolbar item.</summary>
    public void Tap(string text) => Main.Run(() => TapOnMain(text));

    private void TapOnMain(string text)
    {
        Screen();
        if (Shell?.FlyoutIsPresented == true && FlyoutItems().Where(i => Matches(i.Title, text)).Select(i => i.Element).FirstOrDefault() is { } flyout)
        {
            Shell.FlyoutIsPresented = false;
            ((IShellController)Shell).OnFlyoutItemSelected(flyout);
            return;
        }
        if (CurrentPage.ToolbarItems.FirstOrDefault(t => Matches(t.Text, text)) is { } toolbar)
        {
            ((IMenuItemController)toolbar).Activate();
            return;
        }
        Element? target = null;
        foreach (var (element, _) in FlyoutViews().Append(CurrentPage).SelectMany(v => Walk(v, 0)))
        {
            bool touchable = element is Button or RadioButton or Switch or CheckBox
                || element is View { GestureRecognizers.Count: > 0 }
                || element.Parent is CollectionView;
            if (touchable && (element is VisualElement { IsEnabled: true }) && Text(element).Split('\n').Any(t => Matches(t.Trim('[', ']'), text)))
            {
                target = element;
            }
        }
        switch (target)
        {
            case null:
                throw new InvalidOperationException($"Nothing to tap shows \"{text}\"; the screen is:\n{Screen()}");
            case Button button:
                if (Shell != null && FlyoutViews().Any(v => v == button || v.GetVisualTreeDescendants().Contains(button)))
                {
                    Shell.FlyoutIsPresented = false;
                }
                ((IButton)button).Clicked();
                break;
            case RadioButton radio:
                radio.IsChecked = true;
                break;
            case Switch toggle:
                toggle.IsToggled = !toggle.IsToggled;
                break;
            case CheckBox check:
                check.IsChecked = !check.IsChecked;
                break;
            case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap:
                // SendTapped runs the command and raises Tapped, as a platform's tap does.
                typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!
                    .Invoke(tap, [view, null]);
                break;
            case View { Parent: CollectionView list } item:
                list.SelectedItem = item.BindingContext;
                if (list.SelectionChangedCommand?.CanExecute(list.SelectionChangedCommandParameter) == true)
                {
                    list.SelectionChangedCommand.Execute(list.SelectionChangedCommandParameter);
                }
                break;
        }
    }

    private static bool Matches(string? shown, string text) => string.Equals(shown?.Trim(), text.Trim(), StringComparison.CurrentCultureIgnoreCase);

    /// <summary>
    /// Types into the entry whose placeholder (or, failing that, current text, or the label just above it) is
    /// <paramref name="field"/>, then completes it.
    /// </summary>
    public void Type(string field, string text) => Main.Run(() => TypeOnMain(field, text));

    private void TypeOnMain(string field, string text)
    {
        var shown = Walk(CurrentPage, 0).Select(e => e.Item1).ToList();
        var inputs = shown.OfType<InputView>();
        var input = inputs.FirstOrDefault(e => Matches(e.Placeholder, field)) ?? inputs.FirstOrDefault(e => Matches(e.Text, field))
            ?? shown.SkipWhile(e => !(e is Label l && Matches(l.Text, field))).OfType<InputView>().FirstOrDefault()
            ?? throw new InvalidOperationException($"No entry \"{field}\"; the screen is:\n{Screen()}");
        input.Text = text;
        if (input is Entry entry)
        {
            ((IEntry)entry).Completed();
        }
    }

    /// <summary>The hardware back button.</summary>
    public void Back() => Main.Run(BackOnMain);

    private void BackOnMain()
    {
        Window.Navigation.ModalStack.LastOrDefault()?.SendBackButtonPressed();
        if (Window.Navigation.ModalStack.Count == 0)
        {
            Window.Page?.SendBackButtonPressed();
        }
    }

    /// <summary>Delivers a push of type <paramref name="pushType"/> to a topic; returns whether the app was told.</summary>
    public bool Push(string topic, string pushType, string? title = null) => Main.Run(() =>
        CrossFirebaseCloudMessaging.Device.Deliver(topic, new FCMNotification(title, null, new Dictionary<string, string> { ["pushType"] = pushType })));

    public void OpenFlyout() => Main.Run(OpenFlyoutOnMain);

    private void OpenFlyoutOnMain()
    {
        if (Shell != null)
        {
            Shell.FlyoutIsPresented = true;
        }
    }

    /// <summary>A flyout item as the Shell's item template shows it (e.g. its title and badge), else its title.</summary>
    private string? MenuText((string? Title, Element Element) item)
    {
        lock (_menuViews)
        {
            if (!_menuViews.TryGetValue(item.Element, out var view))
            {
                view = item.Element is BaseShellItem && Shell?.ItemTemplate?.CreateContent() is View created ? created : null;
                if (view != null)
                {
                    view.BindingContext = item.Element;
                }
                _menuViews[item.Element] = view;
            }
            return view == null ? item.Title : string.Join(" ", Walk(view, 0).Select(e => Describe(e.Item1)).Where(t => !string.IsNullOrWhiteSpace(t)));
        }
    }

    private readonly Dictionary<Element, View?> _menuViews = new();

    /// <summary>The flyout's header and footer, while the flyout is open.</summary>
    private IEnumerable<Element> FlyoutViews() => Shell?.FlyoutIsPresented == true
        ? new[] { Shell.FlyoutHeader, Shell.FlyoutFooter }.OfType<Element>()
        : [];

    private IEnumerable<(string? Title, Element Element)> FlyoutItems() =>
        ((IShellController)Shell!).GenerateFlyoutGrouping().SelectMany(g => g).OfType<Element>()
            .Select(e => (e is BaseShellItem b ? b.Title : (e as MenuItem)?.Text, e));
}
