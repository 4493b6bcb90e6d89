/*
 * Loads a lecturer's profile by user id in two API calls made one after the other. The lecturer
 * data comes from one endpoint and is mapped through ProfileMapper. The photo then comes from
 * another endpoint and is attached to the model as bytes. The finished model, photo included, is
 * written to the memory cache under a key made from the user id and the lecturer person type.
 */
using MediatR;
using CalvoTro.coreTest.MS.Lecturer.Dto;
using CalvoTro.coreTest.MS.Login.Dto;
using MobilnyStudent.Core.Models.Lecturers.Profiles;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Mappings;
using Microsoft.Extensions.Caching.Memory;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace MobilnyStudent.ApiPa.Services.Lecturers.Profiles
{
    public static class GetLecturerProfile
    {
        public record Request(int UserId)
            : IRequest<Profile>;
        
        
        public class RequestHandler : IRequestHandler<Request, Profile>
        {
            private const string EndpointPath = "/api/services/app/Lecturer/GetLecturerData";
            private const string ImageEndpointPath = "/api/UserPhotos/GetPersonPictureAsync";
            private readonly ApiClient _apiClient;
            private readonly IMemoryCache _memoryCache;

            public RequestHandler(ApiClient apiClient, IMemoryCache memoryCache)
            {
                _apiClient = apiClient;
                _memoryCache = memoryCache;
            }

            public async Task<Profile> Handle(Request request, CancellationToken cancellationToken)
            {
                var cacheKey = CacheKeyGenerator.GenerateKey<Profile>(request.UserId, MsPersonType.Lecturer);

                _memoryCache.TryGetValue(cacheKey, out Profile? profile);

                // The data endpoint takes the user id as Id, while the photo request below passes
                // it as IdLoggedPersonType.
                var input = new RequestIdDto { Id = request.UserId, PersonType = MsPersonType.Lecturer };
                var endpoint = $"{EndpointPath}?{input.AsRequestDtoQueryString()}";
                var result = await _apiClient.GetAsync<MsLecturerDataDto>(endpoint, cancellationToken);
                var model = ProfileMapper.MapFrom(result);
                // Image is set after mapping, so whatever the mapper put there is replaced, with
                // null when no photo comes back.
                model.Image = await GetLecturerImageAsync(request.UserId, cancellationToken);

                _memoryCache.Set(cacheKey, model);

                return model;
            }

            private async Task<byte[]?> GetLecturerImageAsync(int id, CancellationToken cancellationToken)
            {
                var input = new RequestIdDto { IdLoggedPersonType = id, PersonType = MsPersonType.Lecturer };
                var endpoint = $"{ImageEndpointPath}?{input.AsRequestDtoQueryString()}";
                var result = await _apiClient.GetAsync<MsPictureDto>(endpoint, cancellationToken);

                // A null result or a null array makes the lifted comparison false, so raw
                // ImageBytes are used only when they are non-empty.
                if (result?.ImageBytes?.Length > 0)
                {
                    return result.ImageBytes;
                }

                // Otherwise the Base64 Picture string is decoded, and null is returned when it is
                // missing or empty. A non-empty string that is not valid Base64 makes Convert
                // throw FormatException.
                return result?.Picture?.Length > 0 ? Convert.FromBase64String(result.Picture) : null;
            }

        }

    }
    
}
