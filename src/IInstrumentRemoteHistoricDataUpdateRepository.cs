using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Shared.Api;

/// <summary>
/// Responsible for retrieval and persistence of InstrumentRemoteHistoricDataUpdate instances.
/// </summary>
internal interface IInstrumentRemoteHistoricDataUpdateRepository {
	/// <summary>Fetches all rows.</summary>
	InstrumentRemoteHistoricDataUpdateEntities All();
	/// <summary>
	/// Saves a whole batch; deletes work either per instrument or per remote data type.
	/// </summary>
	Task SaveAsync(IReadOnlyList<InstrumentRemoteHistoricDataUpdateEntity> remoteHistoricDataUpdates);
	void Delete(int instrumentId);
	Task DeleteAsync(RemoteHistoricDataType remoteHistoricDataType);
}
