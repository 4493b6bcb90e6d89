/*
 * Builds, in code, the item template for a class schedule entry: a two-column grid with start and
 * end times on the left and a card of event details on the right. Each lecturer in the card is
 * drawn by a nested template. The converters both templates need are looked up by key, first in
 * the view's own resources and then in the application's. The commands for tapping an entry and
 * for opening its comments are bound to the model reached through CalendarView, while all other
 * bindings read the item that the template is bound to.
 */
namespace MobilnyStudent.Mobile.Views.ClassSchedules;

using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class ClassScheduleView : ContentView
{
	/// <summary>
	/// Builds a new grid on each call, so every rendered item gets its own visual tree, in the same
	/// way the lecturer template is handed to a DataTemplate below.
	/// </summary>
	private object LoadEventItemTemplate()
	{
		var grid = new Grid
		{
			StyleClass = new List<string> { "ListItem" },
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)),
			ColumnSpacing = 10.0
		};

		var tapGestureRecognizer = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
		// The command is read from CalendarView's Model rather than from the item. The parameter
		// path "." then passes the whole bound item to OpenScheduleEventDetailsCommand.
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Model.OpenScheduleEventDetailsCommand", source: CalendarView));
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		grid.GestureRecognizers.Add(tapGestureRecognizer);

		var timeLayout = new StackLayout { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(timeLayout, 0);

		var timeFromLabel = new Label();
		timeFromLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelCaption");
		timeFromLabel.FontFamily = "InterMedium";
		// If no resource has this key, FindResource returns null, the `as` cast stays null, and
		// the binding has no converter.
		timeFromLabel.SetBinding(Label.TextProperty, new Binding("TimeFrom", converter: FindResource("FormattedStringConverter") as IValueConverter));
		timeLayout.Children.Add(timeFromLabel);

		var separatorLabel = new Label();
		separatorLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelCaption");
		separatorLabel.FontFamily = "InterMedium";
		separatorLabel.HorizontalTextAlignment = TextAlignment.Center;
		// Fixed separator, centered, that sits between the start and end times.
		separatorLabel.Text = "|";
		timeLayout.Children.Add(separatorLabel);

		var timeToLabel = new Label();
		timeToLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelCaption");
		timeToLabel.FontFamily = "InterMedium";
		timeToLabel.SetBinding(Label.TextProperty, new Binding("TimeTo", converter: FindResource("FormattedStringConverter") as IValueConverter));
		timeLayout.Children.Add(timeToLabel);

		grid.Children.Add(timeLayout);

		var eventBorder = new Border();
		Grid.SetColumn(eventBorder, 1);
		eventBorder.SetDynamicResource(VisualElement.StyleProperty, "BorderCard");

		var detailsLayout = new StackLayout();

		var nameLabel = new Label();
		nameLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
		nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
		detailsLayout.Children.Add(nameLabel);

		var lecturersLayout = new StackLayout();
		lecturersLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Lecturers"));
		// Each element of Lecturers is drawn as one label built by LoadLecturerItemTemplate.
		lecturersLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(LoadLecturerItemTemplate));
		detailsLayout.Children.Add(lecturersLayout);

		var groupLabel = new Label();
		// Group, Form and Location each bind their visibility to the same field through the
		// converter keyed IsStringNotNullOrEmptyConverter, so the label's visibility follows
		// whatever that converter returns.
		groupLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Group", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
		groupLabel.SetBinding(Label.TextProperty, new Binding("Group"));
		detailsLayout.Children.Add(groupLabel);

		var formLabel = new Label();
		formLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Form", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
		formLabel.SetBinding(Label.TextProperty, new Binding("Form"));
		detailsLayout.Children.Add(formLabel);

		var locationLabel = new Label();
		locationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Location", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
		locationLabel.SetBinding(Label.TextProperty, new Binding("Location"));
		detailsLayout.Children.Add(locationLabel);

		var typeBorder = new Border();
		typeBorder.SetDynamicResource(VisualElement.StyleProperty, "BorderCard");
		typeBorder.StrokeThickness = 0.0;
		// Visibility is bound on the border rather than the label, so the card frame around the
		// type name is shown or hidden together with its text.
		typeBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("Type.Name", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
		var typeLabel = new Label();
		typeLabel.SetBinding(Label.TextProperty, new Binding("Type.Name"));
		typeBorder.Content = typeLabel;
		detailsLayout.Children.Add(typeBorder);

		var commentsButton = new Button();
		commentsButton.SetBinding(Button.CommandProperty, new Binding("Model.OpenCommentsContentCommand", source: CalendarView));
		commentsButton.SetBinding(Button.CommandParameterProperty, new Binding("Comments"));
		// Visibility and text come from Label, while the command parameter is Comments. A tap
		// sends Comments, not the whole item, to OpenCommentsContentCommand.
		commentsButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Label", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
		commentsButton.SetBinding(Button.TextProperty, new Binding("Label"));
		detailsLayout.Children.Add(commentsButton);

		eventBorder.Content = detailsLayout;
		grid.Children.Add(eventBorder);

		return grid;
	}

	/// <summary>
	/// One lecturer line of a class entry: degree, first and last name.
	/// </summary>
	private object LoadLecturerItemTemplate()
	{
		var degreeSpan = new Span();
		degreeSpan.SetBinding(Span.TextProperty, new Binding("Degree"));
		var firstNameSpan = new Span();
		firstNameSpan.SetBinding(Span.TextProperty, new Binding("FirstName"));
		var lastNameSpan = new Span();
		lastNameSpan.SetBinding(Span.TextProperty, new Binding("LastName"));

		// The spans are joined by literal single spaces. For example, Degree "A", FirstName "B"
		// and LastName "C" give "A B C". An empty Degree still leaves the leading space.
		return new Label
		{
			FormattedText = new FormattedString
			{
				Spans = { degreeSpan, new Span { Text = " " }, firstNameSpan, new Span { Text = " " }, lastNameSpan }
			}
		};
	}

	/// <summary>
	/// Entries in the view's Resources win over application entries with the same key. Returns null
	/// when neither dictionary has the key or there is no current application.
	/// </summary>
	private object FindResource(string key)
	{
		if (Resources != null && Resources.TryGetValue(key, out var value))
			return value;

		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;

		return null;
	}
}
