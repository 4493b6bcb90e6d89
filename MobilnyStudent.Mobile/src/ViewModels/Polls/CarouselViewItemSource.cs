/*
 * Shows one poll question per carousel page. ViewElementItem pairs an id and a type number with a
 * View. CarouselViewItemSource holds one question's dictionary item, answer set, question, parent
 * page model and index. CarouselPollDataTemplate builds a fixed grid: "<" and ">" labels around a
 * bound question title, with a scroll area beneath. Each time the binding context becomes a
 * non-null CarouselViewItemSource, the scroll area gets a fresh empty StackLayout.
 */
using MobilnyStudent.Core.Models.Polls;

namespace MobilnyStudent.Mobile.ViewModels.Polls;

public class ViewElementItem
{
    public ViewElementItem(int id, int type, View view)
    {
        Id = id;
        Type = type;
        View = view;
    }
    public int Id { get; set; }
    public int Type { get; set; }

    public View View { get; set; }
}

public class CarouselViewItemSource
{
    public PollDictionaryItem DictionaryItem { get; set; } // tekst pytania
    public PollFormPageModel Parent { get; set; }

    public PollAnswerSet AnswerSet { get; set; } //odpowiedzi
    public PollQuestion Question { get; set; }//questions

    public int Index { get; set; }
}

public class CarouselPollDataTemplate : ContentView
{
    private CarouselViewItemSource context;
    private Grid grid;
    private ScrollView scv;

    public CarouselPollDataTemplate()
    {
        // Both rows size to their content. The outer columns fit the 32-wide arrow labels, and the
        // star column gives the question title all remaining width.
        grid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition {Height = GridLength.Auto},
                new RowDefinition {Height = GridLength.Auto}
            },
            ColumnDefinitions =
            {
                new ColumnDefinition {Width = GridLength.Auto},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Auto},
            },
            VerticalOptions = LayoutOptions.Fill
        };

        scv = new ScrollView
        {
            VerticalOptions = LayoutOptions.Fill
        };

        var question = new Label { FontAttributes = FontAttributes.Bold };
        question.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
        // The path resolves against the BindingContext, so the title shows the DictionaryItem.Name
        // of the bound CarouselViewItemSource.
        question.SetBinding(Label.TextProperty, "DictionaryItem.Name");

        var prevArrow = new Label
        {
            WidthRequest = 32d,
            HeightRequest = 32d,
            Text = "<"
        };
        prevArrow.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
        
        grid.Add(prevArrow, 0, 0);
        grid.Add(question, 1, 0);

        var nextArrow = new Label
        {
            WidthRequest = 32d,
            HeightRequest = 32d,
            Text = ">"
        };
        nextArrow.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
        
        grid.Add(nextArrow, 2, 0);
        grid.Add(scv, 0, 1);
        
        // The scroll area sits in column 0 of the second row, and spanning all three columns lets
        // it use the full width beneath the header.
        grid.SetColumnSpan(scv, 3);
        Content = grid;
    }

    public CarouselViewItemSource Context
    {
        get => context;
        set
        {
            context = value;
            // Setting null keeps the previous context's layout in the scroll area. Each non-null
            // value discards that layout and builds a new one.
            if (context != null)
            {
                CreateView();
            }
        }
    }

    private void CreateView()
    {
        var layout = new StackLayout();
        scv.Content = layout;
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // A null context passes through the cast. A non-null BindingContext of any other type
        // makes the cast throw InvalidCastException.
        Context = (CarouselViewItemSource)BindingContext;
    }
}
