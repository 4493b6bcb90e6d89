/*
 * Builds the details page for a class schedule event. The constructor registers a
 * "LoadDataTemplate" resource that builds a tappable lecturer row. A tap on the row runs the view
 * model's OpenLecturerProfileCommand with that row's item as the parameter. Navigation then hands
 * the "Id" query entry to ApplyQueryAttributes, which passes it to the view model's InitCommand.
 */
using CommunityToolkit.Maui.Alerts;
using FontAwesome;
using Microsoft.Maui.Controls.Xaml;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Mobile.Markup;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassScheduleEventDetailsPage : ContentPageBase, IQueryAttributable
{
	public ClassScheduleEventDetailsPage(ClassScheduleEventDetailsPageModel viewModel)
		: base(viewModel)
	{
		// ApplyQueryAttributes later casts BindingContext back to this view model, so it must stay
		// this type.
		BindingContext = viewModel;

		// Assigned before InitializeComponent, so the template is registered by the time the page
		// markup loads.
		Resources = new ResourceDictionary
		{
			{
				"LoadDataTemplate",
				new DataTemplate(() =>
				{
					var tapGestureRecognizer = new TapGestureRecognizer
					{
						NumberOfTapsRequired = 1
					};

					// The row's own binding context is the lecturer item, so the command is looked
					// up on the nearest ancestor whose binding context is the page view model.
					tapGestureRecognizer.SetBinding(
						TapGestureRecognizer.CommandProperty,
						new Binding(
							path: nameof(ClassScheduleEventDetailsPageModel.OpenLecturerProfileCommand),
							source: new RelativeBindingSource(
								mode: RelativeBindingSourceMode.FindAncestorBindingContext,
								ancestorType: typeof(ClassScheduleEventDetailsPageModel))));

					// The "." path passes the whole bound item as the command parameter, not one
					// of its properties.
					tapGestureRecognizer.SetBinding(
						TapGestureRecognizer.CommandParameterProperty,
						new Binding("."));

					var mainContainerGrid = new Grid()
					{
						Padding = new Thickness(0),
						StyleClass = ["ListItem"],

						GestureRecognizers =
						{
							tapGestureRecognizer
						}
					};

					var lecturerContainerBorder = new Border();
					// A dynamic resource reference, so the border restyles if the "BorderCard"
					// resource is replaced at runtime.
					lecturerContainerBorder.SetDynamicResource(VisualElement.StyleProperty, "BorderCard");

					// The icon and arrow columns size to their content, and the name column takes
					// the remaining width.
					var containerGrid = new Grid()
					{
						ColumnDefinitions =
						{
							new ColumnDefinition(GridLength.Auto),
							new ColumnDefinition(GridLength.Star),
							new ColumnDefinition(GridLength.Auto),
						},
						ColumnSpacing = 10
					};

					var lecturerIconLabel = new Label()
					{
						FontFamily = "FontAwesomeIcons",
						Text = "\uF007"
					};
					Grid.SetColumn(lecturerIconLabel, 0);

					var degreeSpan = new Span();
					degreeSpan.SetBinding(Span.TextProperty, nameof(ClassScheduleEventLecturer.Degree));

					var firstNameSpan = new Span();
					firstNameSpan.SetBinding(Span.TextProperty, nameof(ClassScheduleEventLecturer.FirstName));

					var lastNameSpan = new Span();
					lastNameSpan.SetBinding(Span.TextProperty, nameof(ClassScheduleEventLecturer.LastName));

					var positionSpan = new Span();
					positionSpan.SetBinding(Span.TextProperty, nameof(ClassScheduleEventLecturer.Position));

					// The spans are joined by literal single spaces, giving "Degree FirstName
					// LastName Position". An empty property still leaves its separating space.
					var lecturerNameLabel = new Label()
					{
						FormattedText = new FormattedString
						{
							Spans =
							{
								degreeSpan,
								new Span
								{
									Text = " "
								},
								firstNameSpan,
								new Span
								{
									Text = " "
								},
								lastNameSpan,
								new Span
								{
									Text = " "
								},
								positionSpan
							}
						}
					};
					Grid.SetColumn(lecturerNameLabel, 1);

					var arrowRightIconLabel = new Label()
					{
						FontFamily = "FontAwesomeIcons",
						Text = "\uF054"
					};
					Grid.SetColumn(arrowRightIconLabel, 2);
					// The icon gets an accessibility description from the localized
					// "A_ChevronRight" entry. No service provider is passed to ProvideValue.
					arrowRightIconLabel.SetBinding(
						SemanticProperties.DescriptionProperty,
						new LocalizeExtension { Name = "A_ChevronRight" }.ProvideValue(null!));

					containerGrid.Children.Add(lecturerIconLabel);
					containerGrid.Children.Add(lecturerNameLabel);
					containerGrid.Children.Add(arrowRightIconLabel);

					lecturerContainerBorder.Content = containerGrid;

					mainContainerGrid.Children.Add(lecturerContainerBorder);

					return mainContainerGrid;
				})
			}
		};

		InitializeComponent();
	}

	/// <summary>
	/// The schedule passes the event and its schedule type under "Id".
	/// </summary>
	public async void ApplyQueryAttributes(IDictionary<string, object> query)
	{
		// The "Id" entry is read as ClassScheduleDetailsArgs.
		var args = GetFromQuery<ClassScheduleDetailsArgs>(query, "Id");
		await ((ClassScheduleEventDetailsPageModel)BindingContext).InitCommand.ExecuteAsync(args);
	}

	/// <summary>
	/// The lecturer row comes from the "LoadDataTemplate" registered in the constructor.
	/// </summary>
	private object CreateLecturerView() => ((DataTemplate)Resources["LoadDataTemplate"]).CreateContent();
}
