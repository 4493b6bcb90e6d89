/*
 * Builds in code the visual tree for one subject row: a styled card with the name, optional form,
 * pass-form and ECTS lines, a grade colored by pass state, and sign-up or sign-out buttons. Each
 * element binds to the row's data item with relative paths. The buttons reach up to the page's
 * SubjectsPageModel for their commands and pass the item itself as the parameter. Styles and
 * colors are dynamic resources, so theme changes apply without rebuilding, and converters are
 * looked up in page resources first, then application resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Mobile.Markup;
using MobilnyStudent.Mobile.ViewModels.Students.Subjects;

namespace MobilnyStudent.Mobile.Views.Students.Subjects;

public partial class SubjectsPage : ContentPageBase
{
    /// <summary>
    /// Returns a new, unattached Grid on each call, whose bindings resolve against whatever
    /// BindingContext the row later receives.
    /// </summary>
    private Grid CreateSubjectItem()
    {
        var root = new Grid { StyleClass = new List<string> { "ListItem" } };

        var card = new Border();
        card.SetDynamicResource(VisualElement.StyleProperty, "BorderCard");

        var content = new StackLayout();

        var nameLabel = new Label();
        nameLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
        nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
        content.Children.Add(nameLabel);

        // Splits the width 3:1 after spacing, so at 400 units the details column gets (400-10)*3/4
        // = 292.5 and the grade column 97.5.
        var detailsGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(3, GridUnitType.Star)),
                new ColumnDefinition(GridLength.Star)
            },
            ColumnSpacing = 10,
            RowDefinitions = { new RowDefinition(GridLength.Auto) }
        };

        var detailsStack = new StackLayout();
        Grid.SetRow(detailsStack, 0);
        Grid.SetColumn(detailsStack, 0);

        var formLabel = new Label();
        formLabel.SetBinding(Label.TextProperty, new Binding("Form"));
        // Visibility goes through whatever converter is registered under this key, and if neither
        // resource dictionary holds one, the binding gets a null converter.
        formLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("Form", converter: FindConverter("IsStringNotNullOrEmptyConverter")));
        detailsStack.Children.Add(formLabel);

        var passFormLabel = new Label();
        passFormLabel.SetBinding(Label.TextProperty, new Binding("PassForm"));
        passFormLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("PassForm", converter: FindConverter("IsStringNotNullOrEmptyConverter")));
        detailsStack.Children.Add(passFormLabel);

        var ectsLabel = new Label();
        ectsLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("Ects", converter: FindConverter("IsStringNotNullOrEmptyConverter")));
        // The bound number, a space and the localized unit are separate spans, so Ects "5" renders
        // as "5" plus a space plus the localized unit text.
        var ectsText = new FormattedString();
        var ectsValueSpan = new Span();
        ectsValueSpan.SetBinding(Span.TextProperty, new Binding("Ects"));
        ectsText.Spans.Add(ectsValueSpan);
        ectsText.Spans.Add(new Span { Text = " " });
        var ectsUnitSpan = new Span();
        ectsUnitSpan.SetBinding(Span.TextProperty, Localize("Ects"));
        ectsText.Spans.Add(ectsUnitSpan);
        ectsLabel.FormattedText = ectsText;
        detailsStack.Children.Add(ectsLabel);

        detailsGrid.Children.Add(detailsStack);

        var gradeLabel = new Label();
        Grid.SetRow(gradeLabel, 0);
        Grid.SetColumn(gradeLabel, 1);
        gradeLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
        gradeLabel.FontFamily = "InterBold";
        gradeLabel.HorizontalTextAlignment = TextAlignment.Center;
        gradeLabel.SetBinding(Label.TextProperty, new Binding("Grade"));
        // The color stays the style default unless PassingGrade matches "True" or "False", so any
        // other value, including null, applies neither setter.
        gradeLabel.Triggers.Add(new DataTrigger(typeof(Label))
        {
            Binding = new Binding("PassingGrade"),
            Value = "True",
            Setters = { new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ColorSuccess") } }
        });
        gradeLabel.Triggers.Add(new DataTrigger(typeof(Label))
        {
            Binding = new Binding("PassingGrade"),
            Value = "False",
            Setters = { new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ColorError") } }
        });
        detailsGrid.Children.Add(gradeLabel);

        content.Children.Add(detailsGrid);

        var actions = new StackLayout { Margin = new Thickness(0, 5, 0, 0) };

        var signUpButton = new Button();
        // FindAncestorBindingContext walks up to the first ancestor whose BindingContext is a
        // SubjectsPageModel, so the command lives on the page model while "." passes the row's own
        // item as the parameter.
        signUpButton.SetBinding(Button.CommandProperty, new Binding("SubjectSignUpActionCommand",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SubjectsPageModel))));
        signUpButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
        signUpButton.SetDynamicResource(VisualElement.StyleProperty, "ButtonPrimary");
        // Hidden by default, and the trigger below shows it only while SignUpAction equals Add.
        signUpButton.IsVisible = false;
        signUpButton.SetBinding(Button.TextProperty, Localize("SubjectList_SignUpForSubject"));
        signUpButton.Triggers.Add(new DataTrigger(typeof(Button))
        {
            Binding = new Binding("SignUpAction"),
            Value = SubjectSignUpAction.Add,
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
        });
        actions.Children.Add(signUpButton);

        var signOutButton = new Button();
        signOutButton.SetBinding(Button.CommandProperty, new Binding("SubjectSignOutActionCommand",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SubjectsPageModel))));
        signOutButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
        signOutButton.SetDynamicResource(VisualElement.StyleProperty, "ButtonPrimary");
        // Mirrors the sign-up button with Delete, and because Add and Delete differ, at most one
        // of the two buttons shows per row.
        signOutButton.IsVisible = false;
        signOutButton.SetBinding(Button.TextProperty, Localize("SubjectList_SignOutFromSubject"));
        signOutButton.Triggers.Add(new DataTrigger(typeof(Button))
        {
            Binding = new Binding("SignUpAction"),
            Value = SubjectSignUpAction.Delete,
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
        });
        actions.Children.Add(signOutButton);

        content.Children.Add(actions);

        card.Content = content;
        root.Children.Add(card);
        return root;
    }

    private IValueConverter? FindConverter(string key)
    {
        // A page resource wins over an application resource with the same key, and a missing key
        // or a non-converter entry yields null.
        if (!Resources.TryGetValue(key, out var value))
            Application.Current?.Resources.TryGetValue(key, out value);
        return value as IValueConverter;
    }

    /// <summary>
    /// Calls the markup extension directly from code with no service provider and returns the
    /// binding it produces for the named localized string.
    /// </summary>
    private static BindingBase Localize(string name) =>
        new LocalizeExtension { Name = name }.ProvideValue(null!);
}
