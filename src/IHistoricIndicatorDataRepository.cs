using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.DataIO.Entities;

/// <summary>
/// Responsible for retrieval and persistence of HistoricIndicatorData instances.
/// </summary>
internal interface IHistoricIndicatorDataRepository {

	/// <summary>Fetches all records matching the instrument id.</summary>
	IReadOnlyList<HistoricIndicatorDataEntity> All(int instrumentId);

	/// <summary>Inserts all given entities.</summary>
	Task BulkInsertAsync(IReadOnlyList<HistoricIndicatorDataEntity> entities);

	/// <summary>
	/// Deletion takes data source entities, not indicator data rows, unlike BulkInsertAsync.
	/// </summary>
	Task DeleteAsync(IReadOnlyList<IndicatorDataSourceEntity> entities);
}
