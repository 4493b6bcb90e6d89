using System.Net;
using System.Net.Http.Headers;
using System.Text;
using MobilnyStudent.ApiPa.Abp.Web.Models;
using MobilnyStudent.ApiPa.Services.Session;
using Newtonsoft.Json;

namespace MobilnyStudent.ApiPa.Http;

/// <summary>
/// Calls the academy's API. A relative uri ("/api/...?query") goes to the active academy's
/// address, an absolute one as it is. The result is taken out of the ABP envelope; a failed call
/// throws HttpRequestException with the status code and the server's error message.
/// </summary>
public class ApiClient(HttpClient httpClient, ITokenManager tokenManager)
{
    private readonly HttpClient _httpClient = httpClient;
    private readonly ITokenManager _tokenManager = tokenManager;

    public Task<T> GetAsync<T>(string uri, CancellationToken cancellationToken = default)
        => SendAsync<T>(HttpMethod.Get, uri, null, cancellationToken);

    public Task PostAsync<TBody>(string uri, TBody body, CancellationToken cancellationToken = default)
        => SendAsync<object>(HttpMethod.Post, uri, body, cancellationToken);

    public Task<TResult> PostAsync<TBody, TResult>(string uri, TBody body, CancellationToken cancellationToken = default)
        => SendAsync<TResult>(HttpMethod.Post, uri, body, cancellationToken);

    public Task PutAsync<TBody>(string uri, TBody body, CancellationToken cancellationToken = default)
        => SendAsync<object>(HttpMethod.Put, uri, body, cancellationToken);

    /// <summary>
    /// A call that carried a token and comes back unauthorised (401, or unAuthorizedRequest in the
    /// envelope) gets a new token through the token manager and is sent once more; a second
    /// refusal fails like any other error.
    /// </summary>
    private async Task<T> SendAsync<T>(HttpMethod method, string uri, object? body, CancellationToken cancellationToken)
    {
        for (var refreshed = false; ; refreshed = true)
        {
            using var request = new HttpRequestMessage(method, uri);
            if (body is not null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }

            var accessToken = _tokenManager.AccessToken;
            if (!string.IsNullOrEmpty(accessToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            }

            using var response = await _httpClient.SendAsync(request, cancellationToken);
            var envelope = ReadEnvelope<T>(await response.Content.ReadAsStringAsync(cancellationToken));

            if (!refreshed && !string.IsNullOrEmpty(accessToken)
                && (response.StatusCode == HttpStatusCode.Unauthorized || envelope?.UnAuthorizedRequest == true))
            {
                (_tokenManager.AccessToken, _tokenManager.RefreshToken) =
                    await _tokenManager.RefreshTokenAsync(_tokenManager.RefreshToken ?? string.Empty, cancellationToken);
                continue;
            }

            if (!response.IsSuccessStatusCode || envelope is not { Success: true })
            {
                throw new HttpRequestException(envelope?.Error?.Message ?? response.ReasonPhrase, null, response.StatusCode);
            }

            return envelope.Result;
        }
    }

    /// <summary>
    /// A body that is not JSON (an empty 404, a proxy's HTML page) gives no envelope.
    /// </summary>
    private static AjaxResponse<T>? ReadEnvelope<T>(string content)
    {
        try
        {
            return JsonConvert.DeserializeObject<AjaxResponse<T>>(content);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
