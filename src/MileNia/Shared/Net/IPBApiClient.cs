using System;
using System.Threading;
using System.Threading.Tasks;
using OneOf;

namespace MileNia.Shared.Net;

/// <summary>
/// Failed calls surface as OperationFailed inside the result, so callers have to Match both cases.
/// cancellationToken is required; pass CancellationToken.None when cancellation is not wanted.
/// </summary>
public interface IPBApiClient
{
    Task<bool> CanConnectAsync(string endPoint, CancellationToken cancellationToken);

    /// <summary>
    /// Issues a get request to the server and returns the body as a result of type T which is deserialized with the de-factory JSON settings
    /// used by the Newtonsoft.Json package. 
    /// </summary>
    /// <typeparam name="T">The type of the object that will be returned as a result from the web service call. The content of the body is deserialized with the Newtonsoft.Json package.</typeparam>
    Task<OneOf<T, OperationFailed>> GetAsync<T>(string endPoint, CancellationToken cancellationToken, TimeSpan? timeout = null);

    /// <summary>
    /// The raw response bytes are returned without JSON deserialization.
    /// </summary>
    Task<OneOf<byte[], OperationFailed>> GetByteArrayAsync(string endPoint, CancellationToken cancellationToken, TimeSpan? timeout = null);

    Task<VoidOperation> PostAsync(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null);

    Task<OneOf<T, OperationFailed>> PostAndGetResultAsync<T>(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null);

    Task<OneOf<byte[], OperationFailed>> PostAndGetByteArrayAsync(string endPoint, object postData, CancellationToken cancellationToken, TimeSpan? timeout = null);
}
