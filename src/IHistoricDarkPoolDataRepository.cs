using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Responsible for retrieval and persistence of HistoricDarkPoolData instances.
/// </summary>
internal interface IHistoricDarkPoolDataRepository {
	/// <summary>Inserts all given entities.</summary>
	Task BulkInsertAsync(IReadOnlyList<HistoricDarkPoolDataEntity> entities);
}
