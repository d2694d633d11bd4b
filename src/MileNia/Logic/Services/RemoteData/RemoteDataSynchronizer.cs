using MileNia.Shared;
using MileNia.Shared.Api;
using MileNia.Shared.Net;

namespace MileNia.Logic.Services.RemoteData;

/// <summary>
/// Brings the local store up to date with the web service, one remote data type at a time.
/// </summary>
internal sealed class RemoteDataSynchronizer
{
    private readonly IPBApiClient apiClient;
    private readonly IApplicationSettings applicationSettings;
    private readonly IAppLogger logger;

    internal RemoteDataSynchronizer(IPBApiClient apiClient, IApplicationSettings applicationSettings, IAppLogger logger)
    {
        this.apiClient = apiClient;
        this.applicationSettings = applicationSettings;
        this.logger = logger;
    }

    /// <summary>
    /// In the handlers' order, asks for the records of each type modified since its last update
    /// and hands them to its handler. The type's update time moves forward only once its handler
    /// has succeeded; a type that fails is logged and the next one goes on.
    /// </summary>
    internal async Task SynchronizeAsync(IReadOnlyList<IRemoteDataHandler> handlers, CancellationToken cancellationToken)
    {
        foreach (var handler in handlers)
        {
            var since = applicationSettings.GetLatestRemoteDataUpdateUtc(handler.RemoteDataType);
            var result = await apiClient.GetAsync<ModifiedRemoteDataResponse>($"remotedata/{handler.RemoteDataType}?since={Uri.EscapeDataString(since.ToString("O"))}", cancellationToken);

            if (result.TryPickT1(out var failure, out var response))
            {
                await logger.ErrorAsync("Could not get the {0}: {1}", handler.DataDescription, failure.Message);
                continue;
            }

            if (!response.HasData)
            {
                continue;
            }

            try
            {
                await handler.HandleAsync(response);
                applicationSettings.SetLatestRemoteDataUpdateUtc(handler.RemoteDataType, response.LastModifiedUtc);
                await logger.InfoAsync("Received {0} records of {1}", response.Records.Count, handler.DataDescription);
            }
            catch (Exception exception) when (exception is not OperationCanceledException)
            {
                await logger.ErrorAsync(exception, "Could not store the {0}", handler.DataDescription);
            }
        }
    }
}
