/*
 * Sends a lecturer's password change to the profile endpoint through ApiClient and, once the call
 * returns, gives the new password to PaTokenManager.
 */
using CalvoTro.coreTest.Authorization.Users.Profile.Dto;
using MediatR;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Services.Session;

namespace MobilnyStudent.ApiPa.Services.Lecturers.Profiles
{
    public static class ChangePassword
    {
        /// <summary>
        /// Produces no result; the handler's effect is the remote change plus the updated stored
        /// password.
        /// </summary>
        public record Request(string OldPassword, string NewPassword)
            : IRequest;
        
        
        public class RequestHandler : IRequestHandler<Request>
        {
            private const string EndpointPath = "/api/services/app/Profile/ChangePassword";
            private readonly ApiClient _apiClient;
            private readonly PaTokenManager _tokenManager;

            public RequestHandler(ApiClient apiClient, PaTokenManager tokenManager)
            {
                _apiClient = apiClient;
                _tokenManager = tokenManager;
            }

            public async Task Handle(Request request, CancellationToken cancellationToken)
            {
                // The request's OldPassword becomes CurrentPassword, and neither value is checked
                // here.
                var input = new ChangePasswordInput
                {
                    CurrentPassword = request.OldPassword,
                    NewPassword = request.NewPassword,
                };

                // This call is awaited before the token manager is updated, so if it throws,
                // PaTokenManager keeps the old password.
                await _apiClient.PostAsync(EndpointPath, input, cancellationToken);
                // A token renewed later signs in with the new password.
                _tokenManager.Password = request.NewPassword;
            }
        }

    }
    
}
