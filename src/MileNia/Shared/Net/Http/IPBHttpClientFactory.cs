/*
 * Creates HttpClient instances, either default or named, and Polly response policies built from a
 * retry interval in seconds and a retry limit.
 */
using System.Net.Http;
using Polly;

namespace MileNia.Shared.Net.Http;

public interface IPBHttpClientFactory
{
    HttpClient CreateClient();

    HttpClient CreateClient(string name);

    IAsyncPolicy<HttpResponseMessage> CreateHttpResponseResiliencePolicy(int retryIntervalSeconds, int retryLimit);
}
