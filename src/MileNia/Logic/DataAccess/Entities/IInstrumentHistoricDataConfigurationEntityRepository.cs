/*
 * Marks the configuration repository as accepting remote batches of
 * InstrumentHistoricDataConfigurationEntity, adding no members of its own.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Services.RemoteData;

namespace MileNia.Logic.DataAccess.Entities;

internal interface IInstrumentHistoricDataConfigurationEntityRepository : ISupportsRemoteUpdates<InstrumentHistoricDataConfigurationEntity>
{
}
