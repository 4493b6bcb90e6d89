/*
 * Answers a MediatR request for one academy's app configuration. Handle calls the academy's API on
 * each request, maps the returned DTO to AppConfiguration and stores it in the injected memory
 * cache before returning it.
 */
using CalvoTro.coreTest.MS.Login.Dto;
using MediatR;
using Microsoft.Extensions.Caching.Memory;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;

namespace MobilnyStudent.ApiPa.Services.Academies;

public static class GetAcademyConfiguration
{
    public record Request(Academy Academy) : IRequest<AppConfiguration>;

    public class RequestHandler : IRequestHandler<Request, AppConfiguration>
    {
        private const string EndpointPath = "/api/Configuration/GetMsConf";
        private readonly ApiClient _apiClient;
        private readonly IMemoryCache _memoryCache;

        public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
        {
            _apiClient = apiClient;
            _memoryCache = memoryCache;
        }

        public async Task<AppConfiguration> Handle(Request request, CancellationToken cancellationToken)
        {
            // The key is generated from the AppConfiguration type argument and the academy id,
            // giving each academy its own entry.
            var cacheKey = CacheKeyGenerator.GenerateKey<AppConfiguration>(request.Academy.Id);

            _memoryCache.TryGetValue(cacheKey, out AppConfiguration _);

            // EndpointPath starts with a slash, so it replaces any path in ApiAddress and keeps
            // only its scheme, host and port.
            var endpointIri = new Uri(request.Academy.ApiAddress, EndpointPath).ToString();
            var apiResult = AppConfigurationMapper.MapFrom(await _apiClient.GetAsync<MsConfigurationDto>(endpointIri, cancellationToken));
            
            // Set overwrites any earlier entry for this academy, and no expiration is given here.
            _memoryCache.Set(cacheKey, apiResult);
            
            return apiResult;
        }
    }
}
