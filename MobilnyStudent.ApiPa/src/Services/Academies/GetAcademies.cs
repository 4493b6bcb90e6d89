using MediatR;
using Microsoft.Extensions.Options;
using MobilnyStudent.Core.Models.Academies;

namespace MobilnyStudent.ApiPa.Services.Academies;

/// <summary>
/// Lists the academies. With an API address set in ApiClientOptions every academy is reached at
/// that address instead of its own.
/// </summary>
public static class GetAcademies
{
    public record Request : IRequest<ICollection<Academy>>;

    public class RequestHandler : IRequestHandler<Request, ICollection<Academy>>
    {
        private readonly InfrastructureOptions _options;

        public RequestHandler(IOptions<InfrastructureOptions> options)
        {
            _options = options.Value;
        }

        public Task<ICollection<Academy>> Handle(Request request, CancellationToken cancellationToken)
            => Task.FromResult(Read(_options));

        internal static ICollection<Academy> Read(InfrastructureOptions options)
        {
            var academies = AcademyList.Academies;

            if (options.ApiClientOptions.ApiAddress is { } apiAddress)
            {
                foreach (var academy in academies)
                {
                    academy.ApiAddress = apiAddress;
                }
            }

            return academies;
        }
    }
}
