using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Responsible for retrieval and persistence of HistoricNav instances.
/// </summary>
internal interface IHistoricNavRepository {
	/// <summary>Inserts all given entities.</summary>
	Task BulkInsertAsync(IReadOnlyList<HistoricNavEntity> entities);
	/// <summary>Deletes all from repository that match the specified instrument id.</summary>
	void DeleteAll(int instrumentId);
}
