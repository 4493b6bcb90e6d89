using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Schedule.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Services.ClassSchedules;

/// <summary>
/// Lists the classes of one schedule (a student's, a group's, a lecturer's, a room's or a
/// subject's, picked by ScheduleType and Id) between two dates.
/// </summary>
public static class GetSchedule
{
    /// <summary>
    /// ScheduleType and PersonType hold the app's enum values, which are turned into the API's by
    /// name.
    /// </summary>
    public record Request : IRequest<IEnumerable<ClassScheduleEvent>>
    {
        public int Id { get; init; }
        public int ScheduleType { get; init; }
        public DateTime DateFrom { get; init; }
        public DateTime DateTo { get; init; }
        public int PersonType { get; init; }
        public int UserId { get; init; }
    }

    public class RequestHandler : IRequestHandler<Request, IEnumerable<ClassScheduleEvent>>
    {
        private const string EndpointPath = "/api/services/app/ScheduleData/GetMyClassSchedule";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<IEnumerable<ClassScheduleEvent>> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new MyScheduleRequestDto
            {
                Id = request.Id,
                ScheduleType = ClassSchedulesMapper.MapFrom((ScheduleType)request.ScheduleType),
                DateFrom = request.DateFrom,
                DateTo = request.DateTo,
                PersonType = SessionMapper.MapFrom((PersonType)request.PersonType),
                IdLoggedPersonType = request.UserId
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";
            var schedule = await _apiClient.GetAsync<MsMyClassScheduleDto>(path, cancellationToken);

            return schedule.ClassScheduleGroups.Select(ClassSchedulesMapper.MapFrom).ToArray();
        }
    }
}
