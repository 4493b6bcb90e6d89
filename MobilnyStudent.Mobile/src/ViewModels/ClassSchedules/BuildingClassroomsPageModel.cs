/*
 * Loads one building by id through the class schedules service into the observable Building
 * property, and opens the building's city and street in the device's map app. ShowOnMapAsync reads
 * Building, so it depends on InitAsync having loaded it first. Both commands log any failure and
 * then pass it to the base class HandleException.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Services.ClassSchedules;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class BuildingClassroomsPageModel : ViewModelBase
{
    #region Fields
        
    private readonly ILogger<BuildingClassroomsPageModel> _logger;
    private readonly IClassSchedulesService _classSchedulesService;

    #endregion
        
    public BuildingClassroomsPageModel(UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<BuildingClassroomsPageModel> logger,
        IClassSchedulesService classSchedulesService) : base(uiService, session)
    {
        _logger = logger;
        _classSchedulesService = classSchedulesService;
    }
    
    #region Properties
    
    [ObservableProperty] private Building _building;
    
    #endregion
    
    #region Commands

    /// <summary>
    /// The generated command takes the building id as its parameter and a cancellation token, which
    /// is forwarded to the service call.
    /// </summary>
    [RelayCommand]
    private async Task InitAsync(int id, CancellationToken cancellationToken)
    {
        try
        {
            Building = await _classSchedulesService.GetBuildingByIdAsync(id, cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load building classrooms for id {Id}", id);
            await HandleException(ex);
        }
    }
    
    [RelayCommand]
    private async Task ShowOnMapAsync()
    {
        try
        {
            // The city and street are joined with "+" to form the map search query, so "Gdańsk"
            // and "Long 5" give "Gdańsk+Long 5".
            string location = Building.City + "+" + Building.Street;

            // With 0,0 as the coordinates and a q parameter, the geo URI asks the map app to
            // search for the query text. The bool that TryOpenAsync returns is ignored.
            await Launcher.TryOpenAsync($"geo:0,0?q={location}");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to open in map app");
            await HandleException(ex);
        }
    }
    
    #endregion
}
