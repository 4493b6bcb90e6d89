/*
 * Fetches help content from the remote service through a MediatR request that has no parameters,
 * then turns the received transfer object into the app's help model with the help mapper.
 */
using CalvoTro.coreTest.MS.Login.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Help;

namespace MobilnyStudent.ApiPa.Services.Help;

public static class GetHelp
{
    public record Request : IRequest<HelpModel>;

    public class RequestHandler : IRequestHandler<Request, HelpModel>
    {
        private readonly ApiClient _apiClient;

        private const string EndpointPath = "/api/services/app/MS/GetHelp";

        public RequestHandler(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<HelpModel> Handle(Request request, CancellationToken cancellationToken)
        {
            // The endpoint takes no query string, so every call issues the same GET and the result
            // depends only on the remote data.
            var response = await _apiClient.GetAsync<MsHelpDto>(EndpointPath, cancellationToken);

            return HelpMapper.MapFrom(response);
        }
    }
}
