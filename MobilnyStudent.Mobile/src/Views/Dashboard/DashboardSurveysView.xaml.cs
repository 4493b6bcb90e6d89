using System.Windows.Input;

namespace MobilnyStudent.Mobile.Views.Dashboard;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DashboardSurveysView : ContentView
{
    /// <summary>
    /// Identifies the <see cref="Model"/> dependency property.
    /// </summary>
    public static readonly BindableProperty ModelProperty = BindableProperty.Create(nameof(Model), typeof(Core.Models.Dashboard.DashboardSurveys), typeof(DashboardSurveysView));

    /// <summary>
    /// Identifies the <see cref="OpenSurveyCommand"/> dependency property.
    /// </summary>
    public static readonly BindableProperty OpenSurveyCommandProperty = BindableProperty.Create(nameof(OpenSurveyCommand), typeof(ICommand), typeof(DashboardSurveysView));

    /// <summary>
    /// Initializes a new instance of <see cref="DashboardSurveysView"/> class.
    /// </summary>
    public DashboardSurveysView()
    {
        // Loads the XAML. Its root StackLayout binds to this view through x:Reference, so the
        // rows' bindings to Model.Surveys and OpenSurveyCommand resolve against this control and
        // not an inherited BindingContext.
        InitializeComponent();
    }

    /// <summary>
    /// Gets or sets the model.
    /// </summary>
    public Core.Models.Dashboard.DashboardSurveys Model
    {
        // When null, no survey rows are created and only the headline is shown.
        get { return (Core.Models.Dashboard.DashboardSurveys)GetValue(ModelProperty); }
        set { SetValue(ModelProperty, value); }
    }

    /// <summary>
    /// Gets or sets the command that will be executed when survey was opened
    /// </summary>
    public ICommand OpenSurveyCommand
    {
        // Each row's tap passes its Poll as the parameter. When this is null, tapping a row does
        // nothing.
        get { return (ICommand)GetValue(OpenSurveyCommandProperty); }
        set { SetValue(OpenSurveyCommandProperty, value); }
    }
}
