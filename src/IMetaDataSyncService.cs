using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared.Messaging;

/// <summary>
/// Describes a service that keeps meta data up to date.
/// </summary>
internal interface IMetaDataSyncService : ISupportsRemoteUpdates<MetaDataEntity>, IMetaDataIOService
{
    /// <summary>
    /// Asynchronous initialization that receives the message broker the service works with.
    /// </summary>
    Task InitializeAsync(IMessageBroker messageBroker);
}
