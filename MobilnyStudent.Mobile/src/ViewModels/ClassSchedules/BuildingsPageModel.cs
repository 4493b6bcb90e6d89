/*
 * Fills an observable list of all buildings for the page, and opens BuildingClassroomsPage for the
 * building the user picks. The building's Id is passed under the "Id" key. SelectedBuilding is
 * reset after every attempt, so tapping the same building again starts a new navigation. Failures
 * are logged and then passed to HandleException.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Services.ClassSchedules;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class BuildingsPageModel : ViewModelBase
{
    #region Fields
        
    private readonly ILogger<BuildingsPageModel> _logger;
    private readonly IClassSchedulesService _classSchedulesService;

    #endregion
        
    public BuildingsPageModel(UIServiceAggregator uiService, 
        SessionWrapper session,
        ILogger<BuildingsPageModel> logger, 
        IClassSchedulesService classSchedulesService) : base(uiService, session)
    {
        _logger = logger;
        _classSchedulesService = classSchedulesService;
    }
    
    /// <summary>
    /// The collection object is never replaced, only cleared and refilled, so bindings keep the
    /// same instance.
    /// </summary>
    public ObservableCollection<Building> Buildings { get; } = [];

    [ObservableProperty] private Building? _selectedBuilding;

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            IEnumerable<Building> buildings = await _classSchedulesService.GetBuildingsAsync(cancellationToken);
            
            // Clearing happens only after the fetch has succeeded. A reload then does not
            // duplicate entries, and a failed load leaves the previous list in place.
            Buildings.Clear();
            
            foreach (Building building in buildings)
            {
                Buildings.Add(building);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load buildings");
            await HandleException(ex);
        }
    }
    
    [RelayCommand]
    private async Task GoToBuildingClassroomsAsync(Building building)
    {
        // A null parameter returns at once, with no navigation and no reset of SelectedBuilding.
        if (building is null)
        {
            return;
        }
        
        try
        {
            await UIService.Navigation.GoToAsync("BuildingClassroomsPage", ("Id", building.Id));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to open building page for id {Id}", building.Id);
            await HandleException(ex);
        }
        finally
        {
            // Runs whether navigation succeeded or threw, so the list never stays in a selected
            // state.
            SelectedBuilding = null;
        }
    }
}
