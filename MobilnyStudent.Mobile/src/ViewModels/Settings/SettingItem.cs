/*
 * One row in a settings list: the bound views refresh when its text, visibility or state changes.
 * It also carries an icon and the async command that the owning page model runs when the row is
 * tapped.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace MobilnyStudent.Mobile.ViewModels.Settings;

public partial class SettingItem : ObservableObject
{
    [ObservableProperty]
    string _name = string.Empty;
    [ObservableProperty]
    string? _description;
    /// <summary>
    /// Rows default to visible, so a row is hidden only when a page model sets a condition.
    /// </summary>
    [ObservableProperty]
    bool _isVisible = true;
    [ObservableProperty]
    object? _value;
    [ObservableProperty]
    bool _isEnabled;

    public string? Icon { get; set; }
    public IAsyncRelayCommand? Command { get; set; }
}
