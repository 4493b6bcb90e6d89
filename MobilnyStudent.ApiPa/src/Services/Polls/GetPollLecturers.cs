/*
 * Posts the poll id as a JSON body rather than as a query like the other poll handlers, and maps
 * each lecturer found to a PollLecturer.
 */
using CalvoTro.coreTest.Dto.Lecturer;
using CalvoTro.coreTest.MS.Lecturer.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Polls;

namespace MobilnyStudent.ApiPa.Services.Polls;

/// <summary>
/// Lists the lecturers that a poll can be filled in about, with their pictures.
/// </summary>
public static class GetPollLecturers
{
    public record Request(int PollId) : IRequest<IEnumerable<PollLecturer>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<PollLecturer>>
    {
        private const string EndpointPath = "/api/services/app/Lecturer/FindLecturers";

        private readonly ApiClient _apiClient;

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<IEnumerable<PollLecturer>> Handle(Request request, CancellationToken cancellationToken)
        {
            // The body carries no user id or person type; only the bearer token that ApiClient
            // adds goes with it.
            var requestDto = new MSFindLecturersRequestDto { PollingId = request.PollId, LoadPictures = true };

            // ToArray maps once, so enumerating the result again does not rerun the mapper.
            return (await _apiClient.PostAsync<MSFindLecturersRequestDto, MsFoundLecturersDto>(EndpointPath, requestDto, cancellationToken))
                .Lecturers.Select(PollsMapper.MapFrom).ToArray();
        }
    }
}
