/*
 * Builds the class schedule event details page in code, binding every text to the view model's
 * ScheduleEvent and hiding optional rows when their values are empty. The busy indicator and the
 * scroll view both bind to InitCommand.IsRunning, so only one of them is visible at a time.
 * Converters and styles are looked up in application resources.
 */
using Microsoft.Maui.Controls.Xaml;

using MobilnyStudent.Mobile.Markup;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassScheduleEventDetailsPage : ContentPageBase, IQueryAttributable
{
    private void InitializeComponent()
    {
        Shell.SetTabBarIsVisible(this, false);
        SetBinding(TitleProperty, Localize("Shell_ClassSchedules"));

        var rootGrid = new Grid();

        var busyIndicator = new ActivityIndicator();
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "InitCommand.IsRunning");
        rootGrid.Children.Add(busyIndicator);

        var scrollView = new ScrollView();
        scrollView.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("InitCommand.IsRunning", converter: FindResource<IValueConverter>("InvertedBoolConverter")));

        var contentStack = new StackLayout { Padding = new Thickness(10d) };

        var headerStack = new StackLayout { Margin = new Thickness(0d, 0d, 0d, 10d) };

        var nameLabel = new Label();
        nameLabel.SetDynamicResource(VisualElement.StyleProperty, "TitleStyle");
        nameLabel.SetBinding(Label.TextProperty, "ScheduleEvent.Name");
        headerStack.Children.Add(nameLabel);

        var formLabel = new Label();
        formLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
        formLabel.SetBinding(Label.TextProperty, "ScheduleEvent.Form");
        formLabel.SetDynamicResource(Label.TextColorProperty, "ColorForegroundLight");
        headerStack.Children.Add(formLabel);

        var typeLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
        typeLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ScheduleEvent.Type.Name", converter: FindResource<IValueConverter>("IsStringNotNullOrEmptyConverter")));
        typeLabel.SetBinding(Label.TextProperty, "ScheduleEvent.Type.Name");
        headerStack.Children.Add(typeLabel);

        contentStack.Children.Add(headerStack);

        var detailsHeaderLabel = new Label();
        detailsHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
        detailsHeaderLabel.SetBinding(Label.TextProperty, Localize("ClassScheduleDetails_EventDetails"));
        contentStack.Children.Add(detailsHeaderLabel);

        var detailsBorder = new Border();
        detailsBorder.SetDynamicResource(VisualElement.StyleProperty, "BorderCard");

        var detailsGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
            },
            ColumnSpacing = 10d,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
            },
            RowSpacing = 5d,
            Margin = new Thickness(0d, 0d, 0d, 5d),
        };

        var formattedStringConverter = FindResource<IValueConverter>("FormattedStringConverter");

        // Date
        detailsGrid.Children.Add(CreateIconLabel("\uF073", 0, "A_EventDate"));

        var dateLabel = CreateValueLabel(0);
        dateLabel.SetBinding(Label.TextProperty, new Binding("ScheduleEvent.Date", converter: formattedStringConverter));
        detailsGrid.Children.Add(dateLabel);

        // Time
        detailsGrid.Children.Add(CreateIconLabel("\uF017", 1, "A_EventTime"));

        var timeLabel = CreateValueLabel(1);
        var timeFromSpan = new Span();
        timeFromSpan.SetBinding(Span.TextProperty, new Binding("ScheduleEvent.TimeFrom", converter: formattedStringConverter));
        var timeToSpan = new Span();
        timeToSpan.SetBinding(Span.TextProperty, new Binding("ScheduleEvent.TimeTo", converter: formattedStringConverter));
        timeLabel.FormattedText = new FormattedString
        {
            Spans = { timeFromSpan, new Span { Text = " - " }, timeToSpan },
        };
        detailsGrid.Children.Add(timeLabel);

        // Location
        var locationIconLabel = CreateIconLabel("\uF3C5", 2, "A_EventLocation");
        locationIconLabel.SetBinding(VisualElement.IsVisibleProperty, CreateLocationVisibilityBinding());
        detailsGrid.Children.Add(locationIconLabel);

        var locationLabel = CreateValueLabel(2);
        locationLabel.SetBinding(VisualElement.IsVisibleProperty, CreateLocationVisibilityBinding());
        var addressSpan = new Span();
        addressSpan.SetBinding(Span.TextProperty, "ScheduleEvent.Address");
        var locationSpan = new Span();
        locationSpan.SetBinding(Span.TextProperty, "ScheduleEvent.Location");
        locationLabel.FormattedText = new FormattedString
        {
            Spans = { addressSpan, new Span { Text = ", " }, locationSpan },
        };
        detailsGrid.Children.Add(locationLabel);

        // Group
        var groupIconLabel = CreateIconLabel("\uF500", 3, "A_EventGroup");
        groupIconLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ScheduleEvent.Group", converter: FindResource<IValueConverter>("IsStringNotNullOrEmptyConverter")));
        detailsGrid.Children.Add(groupIconLabel);

        var groupLabel = new Label();
        Grid.SetRow(groupLabel, 3);
        Grid.SetColumn(groupLabel, 1);
        groupLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ScheduleEvent.Group", converter: FindResource<IValueConverter>("IsStringNotNullOrEmptyConverter")));
        groupLabel.FontFamily = "InterMedium";
        groupLabel.SetBinding(Label.TextProperty, "ScheduleEvent.Group");
        detailsGrid.Children.Add(groupLabel);

        detailsBorder.Content = detailsGrid;
        contentStack.Children.Add(detailsBorder);

        var commentsButton = new Button();
        commentsButton.SetBinding(Button.CommandProperty, "OpenCommentsContentCommand");
        commentsButton.SetBinding(Button.CommandParameterProperty, "ScheduleEvent.Comments");
        commentsButton.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ScheduleEvent.Label", converter: FindResource<IValueConverter>("IsStringNotNullOrEmptyConverter")));
        commentsButton.SetBinding(Button.TextProperty, "ScheduleEvent.Label");
        contentStack.Children.Add(commentsButton);

        var commentsLabel = new Label();
        commentsLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ScheduleEvent.Comments", converter: FindResource<IValueConverter>("IsStringNotNullOrEmptyConverter")));
        commentsLabel.SetBinding(Label.TextProperty, "ScheduleEvent.Comments");
        contentStack.Children.Add(commentsLabel);

        var lecturersStack = new StackLayout();
        lecturersStack.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ScheduleEvent.Lecturers", converter: FindResource<IValueConverter>("IsListNotNullOrEmptyConverter")));
        lecturersStack.Margin = new Thickness(0d, 10d);

        var lecturersHeaderLabel = new Label();
        lecturersHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
        lecturersHeaderLabel.SetBinding(Label.TextProperty, Localize("ClassScheduleDetails_Lecturers"));
        lecturersStack.Children.Add(lecturersHeaderLabel);

        var lecturersList = new StackLayout();
        lecturersList.SetBinding(BindableLayout.ItemsSourceProperty, "ScheduleEvent.Lecturers");
        lecturersList.Spacing = 5d;
        BindableLayout.SetItemTemplate(lecturersList, new DataTemplate(CreateLecturerView));
        lecturersStack.Children.Add(lecturersList);

        contentStack.Children.Add(lecturersStack);

        scrollView.Content = contentStack;
        rootGrid.Children.Add(scrollView);

        Content = rootGrid;
    }

    /// <summary>
    /// Icon cells go in column 0 of the details grid. The glyph alone carries no readable text, so
    /// a localized semantic description is bound for screen readers.
    /// </summary>
    private static Label CreateIconLabel(string glyph, int row, string descriptionKey)
    {
        var label = new Label();
        Grid.SetRow(label, row);
        Grid.SetColumn(label, 0);
        label.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
        label.FontFamily = "FontAwesomeIcons";
        label.HorizontalTextAlignment = TextAlignment.Center;
        label.Text = glyph;
        label.SetDynamicResource(Label.TextColorProperty, "ColorForegroundLight");
        label.SetBinding(SemanticProperties.DescriptionProperty, Localize(descriptionKey));
        return label;
    }

    private static Label CreateValueLabel(int row)
    {
        var label = new Label();
        Grid.SetRow(label, row);
        Grid.SetColumn(label, 1);
        label.FontFamily = "InterMedium";
        return label;
    }

    /// <summary>
    /// The location row is visible when either the address or the location is non-empty, so an
    /// address with an empty location still shows.
    /// </summary>
    private static MultiBinding CreateLocationVisibilityBinding()
    {
        var isStringNotNullOrEmptyConverter = FindResource<IValueConverter>("IsStringNotNullOrEmptyConverter");

        var binding = new MultiBinding
        {
            Converter = FindResource<IMultiValueConverter>("AnyTrueConverter"),
        };
        binding.Bindings.Add(new Binding("ScheduleEvent.Address", converter: isStringNotNullOrEmptyConverter));
        binding.Bindings.Add(new Binding("ScheduleEvent.Location", converter: isStringNotNullOrEmptyConverter));
        return binding;
    }

    private static BindingBase Localize(string name)
    {
        return new LocalizeExtension { Name = name }.ProvideValue(null!);
    }

    private static T FindResource<T>(string key) where T : class
    {
        // Returns null when there is no current Application, the key is missing, or the value is
        // not a T. Callers pass that result straight into bindings.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
        {
            return value as T;
        }

        return null;
    }
}
