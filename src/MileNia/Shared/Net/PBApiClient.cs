/*
 * Sends requests to the web service through one HttpClient whose base address is fixed at
 * construction, and returns failures as OperationFailed values instead of throwing them. GetAsync
 * and PostAsync each build an HttpRequestMessage and hand it, with a function that reads the
 * answer's body, to SendAsync. SendAsync applies the optional timeout and sorts errors into
 * failures or rethrown cancellations. PostAsync discards the value read and keeps only the failure
 * in a VoidOperation.
 */
using System.Text;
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
        // Relative end points resolve under the base path only when the base ends in "/". Trimming
        // first leaves exactly one slash whether or not the setting had one.
        httpClient = new HttpClient { BaseAddress = new Uri(host.TrimEnd('/') + "/") };
    }

    public Task<bool> CanConnectAsync(string endPoint, CancellationToken cancellationToken) => throw new NotSupportedException();

    /// <summary>
    /// A body that is literally JSON null deserializes to a null T rather than to a failure.
    /// </summary>
    public Task<OneOf<T, OperationFailed>> GetAsync<T>(string endPoint, CancellationToken cancellationToken, TimeSpan? timeout = null)
        => SendAsync(new HttpRequestMessage(HttpMethod.Get, endPoint), async (content, token) => JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync(token))!, cancellationToken, timeout);

    public Task<OneOf<byte[], OperationFailed>> GetByteArrayAsync(string endPoint, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    /// <summary>
    /// Posts postData as JSON.
    /// </summary>
    public async Task<VoidOperation> PostAsync(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, endPoint) { Content = new StringContent(JsonConvert.SerializeObject(postData), Encoding.UTF8, "application/json") };
        // The reader returns true without touching the body, because a post only needs to know
        // whether it succeeded.
        var result = await SendAsync(request, (_, _) => Task.FromResult(true), cancellationToken, timeout);
        return new VoidOperation(result.TryPickT1(out var failure, out _) ? failure : null);
    }

    public Task<OneOf<T, OperationFailed>> PostAndGetResultAsync<T>(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    public Task<OneOf<byte[], OperationFailed>> PostAndGetByteArrayAsync(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null) => throw new NotSupportedException();

    public void Dispose() => httpClient.Dispose();

    /// <summary>
    /// Sends the request and reads its answer; an answer that is not a success, a failure to
    /// connect or to read, and a timeout come back as OperationFailed.
    /// </summary>
    private async Task<OneOf<T, OperationFailed>> SendAsync<T>(HttpRequestMessage request, Func<HttpContent, CancellationToken, Task<T>> read, CancellationToken cancellationToken, TimeSpan? timeout)
    {
        // One linked source carries both the caller's cancellation and the timeout, so the catch
        // filter can tell them apart by asking the caller's token alone.
        using var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        // Without a timeout, HttpClient's own default timeout still applies, and it is reported as
        // a failure in the same way.
        if (timeout is { } limit)
        {
            timeoutSource.CancelAfter(limit);
        }

        try
        {
            // The response is disposed when this method returns, so read is awaited here to finish
            // with the content first.
            using var response = await httpClient.SendAsync(request, timeoutSource.Token);
            if (!response.IsSuccessStatusCode)
            {
                return new OperationFailed($"{request.Method} {request.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}");
            }

            // Errors from reading or deserializing the body arise inside this try, so the filter
            // below turns them into failures too.
            return await read(response.Content, timeoutSource.Token);
        }
        catch (Exception exception) when (exception is HttpRequestException or JsonException
            || (exception is OperationCanceledException && !cancellationToken.IsCancellationRequested))
        {
            // Reached for HTTP errors, JSON errors and timeouts; a cancellation through the
            // caller's own token is not caught and propagates.
            return new OperationFailed($"{request.Method} {request.RequestUri} failed: {exception.Message}");
        }
    }
}
