// Replaces CommunityToolkit.Maui's condition for VariableMultiValueConverter (the two the app's XAML sets).
namespace CommunityToolkit.Maui;

public enum MultiBindingCondition
{
    All,
    Any,
}
