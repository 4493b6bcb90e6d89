/*
 * Turns a class id and the app's schedule type into the API's query, fetches that item's details
 * and maps them to a ClassScheduleEvent; nothing is cached.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Schedule;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.ApiPa.Services.ClassSchedules;

/// <summary>
/// Fetches one class of a schedule with its address, group and lecturers.
/// </summary>
public static class GetScheduleDetails
{
    /// <summary>
    /// ScheduleType arrives here as the app's enum, unlike GetSchedule, where it comes as an int
    /// and is cast first.
    /// </summary>
    public record Request(int Id, ScheduleType ScheduleType) : IRequest<ClassScheduleEvent>;

    public class RequestHandler : IRequestHandler<Request, ClassScheduleEvent>
    {
        private const string EndpointPath = "/api/services/app/ScheduleData/GetClassScheduleItemDetails";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<ClassScheduleEvent> Handle(Request request, CancellationToken cancellationToken)
        {
            var requestDto = new ScheduleRequestIdDto
            {
                Id = request.Id,
                ScheduleType = ClassSchedulesMapper.MapFrom(request.ScheduleType)
            };

            var path = $"{EndpointPath}?{requestDto.AsRequestDtoQueryString()}";

            // ApiClient throws on a failed call, so the mapper is reached only with the envelope's
            // result.
            return ClassSchedulesMapper.MapFrom(await _apiClient.GetAsync<MsClassScheduleItemDetailsDto>(path, cancellationToken));
        }
    }
}
