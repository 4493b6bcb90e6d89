/*
 * Builds, in code rather than XAML, a card that shows one subject's details from the bindable
 * Model property. The outer border binds to the view itself, so every path starting with "Model."
 * reads from whatever Model currently holds. The fixed fields and the lecturer and partial-grade
 * sections hide when Model.IsModule is true, and each list section also hides while its list is
 * empty. Item templates bind back to the view to reach its commands. Converters and styles are
 * looked up in application resources, so the view must be constructed after those resources load.
 */
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using MobilnyStudent.Mobile.Markup;
using MobilnyStudent.Core.Models.Students.Subjects;

namespace MobilnyStudent.Mobile.Views.Students.Subjects;

public partial class SubjectFormView : ContentView
{
    /// <summary>
    /// Always this view itself; the border binds to it, so every "Model.*" and
    /// "OpenScheduleCommand" path resolves against this view's own properties.
    /// </summary>
    private SubjectFormView SubjectFormDetails;
    /// <summary>
    /// Kept so the schedule button's visibility binding can use the button itself as its source.
    /// </summary>
    private Button GoToScheduleButton;

    /// <summary>
    /// Has no default value or change callback, so replacing Model refreshes the card only through
    /// bindings on "Model.*" paths.
    /// </summary>
    public static readonly BindableProperty ModelProperty =
        BindableProperty.Create(nameof(Model), typeof(SubjectModuleDetails), typeof(SubjectFormView));

    public static readonly BindableProperty OpenScheduleCommandProperty =
        BindableProperty.Create(nameof(OpenScheduleCommand), typeof(System.Windows.Input.ICommand), typeof(SubjectFormView));

    /// <summary>
    /// Each lecturer row's tap runs this command, passing that lecturer item as the parameter.
    /// </summary>
    public static readonly BindableProperty OpenLecturerProfileCommandProperty =
        BindableProperty.Create(nameof(OpenLecturerProfileCommand), typeof(System.Windows.Input.ICommand), typeof(SubjectFormView));

    public SubjectFormView()
    {
        // Builds the whole visual tree once, when the view is constructed.
        this.InitializeComponent();
    }

    public SubjectModuleDetails Model
    {
        get => (SubjectModuleDetails)GetValue(ModelProperty);
        set => SetValue(ModelProperty, value);
    }

    /// <summary>
    /// Its CanExecute switches the schedule button, whose visibility follows IsEnabled.
    /// </summary>
    public System.Windows.Input.ICommand OpenScheduleCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(OpenScheduleCommandProperty);
        set => SetValue(OpenScheduleCommandProperty, value);
    }

    public System.Windows.Input.ICommand OpenLecturerProfileCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(OpenLecturerProfileCommandProperty);
        set => SetValue(OpenLecturerProfileCommandProperty, value);
    }

    /// <summary>
    /// Registers names before building children, since the schedule button's visibility binding
    /// reads GoToScheduleButton.
    /// </summary>
    private void InitializeComponent()
    {
        var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);

        var border = new Border();
        var content = new StackLayout();
        var scheduleButton = new Button();

        nameScope.RegisterName("SubjectFormDetails", this);
        StyleId ??= "SubjectFormDetails";
        nameScope.RegisterName("GoToScheduleButton", scheduleButton);
        scheduleButton.StyleId ??= "GoToScheduleButton";
        SubjectFormDetails = this;
        GoToScheduleButton = scheduleButton;

        border.BindingContext = SubjectFormDetails;
        border.SetDynamicResource(StyleProperty, "BorderCard");

        var nameLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
        nameLabel.SetDynamicResource(StyleProperty, "LabelSubTitle");
        nameLabel.SetBinding(Label.TextProperty, "Model.Name");
        content.Children.Add(nameLabel);

        var details = new FlexLayout
        {
            Direction = FlexDirection.Row,
            AlignItems = FlexAlignItems.Start,
            JustifyContent = FlexJustify.SpaceAround,
            Wrap = FlexWrap.Wrap
        };
        details.SetBinding(IsVisibleProperty, new Binding("Model.IsModule", converter: GetResource<IValueConverter>("InvertedBoolConverter")));
        details.Margin = new Thickness(0, 0, 0, 10);
        details.Children.Add(CreateDetail("SubjectDetails_Form", "Model.Form"));
        details.Children.Add(CreateDetail("SubjectDetails_PassForm", "Model.PassForm"));
        details.Children.Add(CreateDetail("Ects", "Model.Ects"));
        details.Children.Add(CreateDetail("SubjectDetails_Hours", "Model.HoursAmount"));
        content.Children.Add(details);

        var lecturersSection = new StackLayout();
        lecturersSection.SetBinding(IsVisibleProperty, CreateNonModuleListVisibility("Model.Lecturers"));
        lecturersSection.Children.Add(CreateSectionTitle("SubjectDetails_Lecturers"));
        var lecturersList = new StackLayout();
        lecturersList.SetBinding(BindableLayout.ItemsSourceProperty, "Model.Lecturers");
        BindableLayout.SetItemTemplate(lecturersList, new DataTemplate(new LecturersTemplate { root = this }.LoadDataTemplate));
        lecturersSection.Children.Add(lecturersList);
        content.Children.Add(lecturersSection);

        var gradesSection = new StackLayout();
        gradesSection.SetBinding(IsVisibleProperty, new Binding("Model.Grades", converter: GetResource<IValueConverter>("IsListNotNullOrEmptyConverter")));
        gradesSection.Children.Add(CreateSectionTitle("SubjectDetails_Grades"));
        var gradesList = new StackLayout();
        gradesList.SetBinding(BindableLayout.ItemsSourceProperty, "Model.Grades");
        gradesList.Spacing = 5;
        BindableLayout.SetItemTemplate(gradesList, new DataTemplate(new GradesTemplate { root = this }.LoadDataTemplate));
        gradesSection.Children.Add(gradesList);
        content.Children.Add(gradesSection);

        var partialGradesSection = new StackLayout();
        partialGradesSection.SetBinding(IsVisibleProperty, CreateNonModuleListVisibility("Model.PartialGrades"));
        partialGradesSection.Children.Add(CreateSectionTitle("SubjectDetails_PartialGrades"));
        var partialGradesList = new StackLayout();
        partialGradesList.SetBinding(BindableLayout.ItemsSourceProperty, "Model.PartialGrades");
        partialGradesList.Spacing = 5;
        BindableLayout.SetItemTemplate(partialGradesList, new DataTemplate(new PartialGradesTemplate { root = this }.LoadDataTemplate));
        partialGradesSection.Children.Add(partialGradesList);
        content.Children.Add(partialGradesSection);

        scheduleButton.SetDynamicResource(StyleProperty, "ButtonPrimary");
        scheduleButton.SetBinding(Button.CommandProperty, "OpenScheduleCommand");
        scheduleButton.SetBinding(Button.CommandParameterProperty, "Model");
        scheduleButton.Margin = new Thickness(0, 10, 0, 0);
        scheduleButton.SetBinding(Button.TextProperty, Localize("SubjectDetails_ClassSchedule"));
        scheduleButton.SetBinding(IsVisibleProperty, new MultiBinding
        {
            Converter = GetResource<IMultiValueConverter>("AllTrueConverter"),
            Bindings =
            {
                new Binding("IsEnabled", source: GoToScheduleButton),
                new Binding("Model.IsModule", converter: GetResource<IValueConverter>("InvertedBoolConverter"))
            }
        });
        content.Children.Add(scheduleButton);

        border.Content = content;
        Content = border;
    }

    /// <summary>
    /// Stacks a localized caption above a value. The value's path resolves against the inherited
    /// binding context, the view itself. For example, ("Ects", "Model.Ects") shows the "Ects" text
    /// above the Model's Ects value.
    /// </summary>
    private static StackLayout CreateDetail(string captionKey, string valuePath)
    {
        var caption = new Label { HorizontalTextAlignment = TextAlignment.Center };
        caption.SetBinding(Label.TextProperty, Localize(captionKey));

        var value = new Label { HorizontalTextAlignment = TextAlignment.Center, FontFamily = "InterMedium" };
        value.SetBinding(Label.TextProperty, valuePath);

        var layout = new StackLayout();
        layout.Children.Add(caption);
        layout.Children.Add(value);
        return layout;
    }

    /// <summary>
    /// Section headings bind to localized text, so they follow the localization key's current value
    /// rather than a fixed string.
    /// </summary>
    private static Label CreateSectionTitle(string titleKey)
    {
        var title = new Label { FontFamily = "InterSemiBold" };
        title.SetBinding(Label.TextProperty, Localize(titleKey));
        return title;
    }

    /// <summary>
    /// Shows a section only when its list is non-empty and the subject is not a module;
    /// AllTrueConverter needs both bindings true.
    /// </summary>
    private static MultiBinding CreateNonModuleListVisibility(string listPath)
    {
        // For example, with IsModule false and an empty Lecturers list, the first converted value
        // is false, so the lecturers section stays hidden.
        return new MultiBinding
        {
            Converter = GetResource<IMultiValueConverter>("AllTrueConverter"),
            Bindings =
            {
                new Binding(listPath, converter: GetResource<IValueConverter>("IsListNotNullOrEmptyConverter")),
                new Binding("Model.IsModule", converter: GetResource<IValueConverter>("InvertedBoolConverter"))
            }
        };
    }

    /// <summary>
    /// Calls the markup extension directly, passing no service provider, to get a binding keyed by
    /// the given resource name.
    /// </summary>
    private static BindingBase Localize(string name)
    {
        return new LocalizeExtension { Name = name }.ProvideValue(null!);
    }

    private static T GetResource<T>(string key)
    {
        // Throws if no application is running or the key is missing from application resources, so
        // views must be built after resources load.
        return (T)Application.Current!.Resources[key];
    }

    /// <summary>
    /// A lecturer row; a tap opens the lecturer's profile through the view's command.
    /// </summary>
    private sealed class LecturersTemplate
    {
        /// <summary>
        /// Set through the object initializer before the template runs. The row's binding context
        /// is the list item, so the view's command can only be reached through this reference.
        /// </summary>
        public SubjectFormView root = null!;

        /// <summary>
        /// The DataTemplate calls this for each item, so every row gets its own grid and tap
        /// recognizer.
        /// </summary>
        public object LoadDataTemplate()
        {
            var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(OpenLecturerProfileCommand), source: root));
            // The "." path hands the lecturer item itself to the command.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var grid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) },
                GestureRecognizers = { tap }
            };
            var name = new Label();
            name.SetBinding(Label.TextProperty, "FullName");
            // The chevron is an icon-font glyph, so screen readers get a localized description
            // instead.
            var chevron = new Label { FontFamily = "FontAwesomeIcons", Text = "\uF054" };
            chevron.SetBinding(SemanticProperties.DescriptionProperty, Localize("A_ChevronRight"));
            // The chevron sits in the Auto column at the right, and the name fills the Star
            // column.
            Grid.SetColumn(chevron, 1);
            grid.Children.Add(name);
            grid.Children.Add(chevron);
            return grid;
        }
    }

    /// <summary>
    /// A grade row: name, date and the grade itself.
    /// </summary>
    private class GradesTemplate
    {
        public SubjectFormView root = null!;

        public object LoadDataTemplate()
        {
            var grid = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Auto) },
                ColumnSpacing = 10
            };
            var name = new Label();
            name.SetBinding(Label.TextProperty, "Name");
            var date = new Label();
            // The date goes through a converter from application resources instead of being shown
            // raw.
            date.SetBinding(Label.TextProperty, new Binding("Date", converter: GetResource<IValueConverter>("FormattedStringConverter")));
            Grid.SetColumn(date, 1);
            var grade = new Label { FontFamily = "InterSemiBold" };
            grade.SetBinding(Label.TextProperty, "GradeSymbol");
            // The name stretches in the Star column, while the date and the grade take only the
            // width they need.
            Grid.SetColumn(grade, 2);
            grid.Children.Add(name);
            grid.Children.Add(date);
            grid.Children.Add(grade);
            return grid;
        }
    }

    /// <summary>
    /// Partial grades reuse the grade row unchanged, so their items must expose Name, Date and
    /// GradeSymbol too.
    /// </summary>
    private sealed class PartialGradesTemplate : GradesTemplate
    {
    }
}
