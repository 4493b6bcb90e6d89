using MediatR;
using Microsoft.Extensions.Options;
using MobilnyStudent.Core.Models.Academies;

namespace MobilnyStudent.ApiPa.Services.Academies;

/// <summary>
/// Finds one academy of the list by its id; an unknown id throws InvalidOperationException.
/// </summary>
public static class GetAcademyById
{
    public record Request(int Id) : IRequest<Academy>;

    public class RequestHandler : IRequestHandler<Request, Academy>
    {
        private readonly InfrastructureOptions _options;

        public RequestHandler(IOptions<InfrastructureOptions> options)
        {
            _options = options.Value;
        }

        public Task<Academy> Handle(Request request, CancellationToken cancellationToken)
            => Task.FromResult(GetAcademies.RequestHandler.Read(_options).First(x => x.Id == request.Id));
    }
}
