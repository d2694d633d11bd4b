using Newtonsoft.Json;
using OneOf;

namespace MileNia.Shared.Net;

/// <summary>
/// Calls the web service at IPBEnvironment.Host: a host name, reached over HTTPS, or a base
/// address with its scheme, such as http://127.0.0.1:5080.
/// </summary>
internal sealed class PBApiClient : IPBApiClient, IDisposable
{
    private readonly HttpClient httpClient;

    internal PBApiClient(IPBEnvironment environment)
    {
        var host = environment.Host.Contains("://") ? environment.Host : $"https://{environment.Host}";
        httpClient = new HttpClient { BaseAddress = new Uri(host.TrimEnd('/') + "/") };
    }

    public Task<bool> CanConnectAsync(string endPoint, CancellationToken cancellationToken) => throw new NotSupportedException();

    public async Task<OneOf<T, OperationFailed>> GetAsync<T>(string endPoint, CancellationToken cancellationToken, TimeSpan? timeout = null)
    {
        using var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        if (timeout is { } limit)
        {
            timeoutSource.CancelAfter(limit);
        }

        try
        {
            using var response = await httpClient.GetAsync(endPoint, timeoutSource.Token);
            if (!response.IsSuccessStatusCode)
            {
                return new OperationFailed($"GET {endPoint} answered {(int)response.StatusCode} {response.ReasonPhrase}");
            }

            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(timeoutSource.Token))!;
        }
        catch (Exception exception) when (exception is HttpRequestException or JsonException
            || (exception is OperationCanceledException && !cancellationToken.IsCancellationRequested))
        {
            return new OperationFailed($"GET {endPoint} failed: {exception.Message}");
        }
    }

    public Task<OneOf<byte[], OperationFailed>> GetByteArrayAsync(string endPoint, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    public Task<VoidOperation> PostAsync(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    public Task<OneOf<T, OperationFailed>> PostAndGetResultAsync<T>(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    public Task<OneOf<byte[], OperationFailed>> PostAndGetByteArrayAsync(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    public void Dispose() => httpClient.Dispose();
}
