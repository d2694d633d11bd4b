using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared.Api;
using MileNia.Shared.SQLite.Data;

/// <summary>
/// Responsible for retrieval and persistence of IndicatorDataSource instances.
/// </summary>
internal interface IIndicatorDataSourceRepository : IEntityMemoryRepository<IndicatorDataSourceEntity, int>, ISupportsRemoteUpdates<IndicatorDataSourceEntity> {
	/// <summary>
	/// params lets callers pass several categories inline, or an empty array.
	/// </summary>
	Task RemoveIndicatorDataAsync(params HistoricDataCategory[] historicCategories);

	/// <summary>Reloads locally cached indicators after they've been processed/calculated.</summary>
	Task UpdateRepositoryAsync(IReadOnlyList<HistoricIndicatorDataEntity> entities);
}
