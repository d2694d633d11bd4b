using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Domain;

/// <summary>
/// Responsible for retrieval and persistence of HistoricEodData instances.
/// </summary>
internal interface IHistoricEodDataRepository {
	/// <summary>Inserts records into repository.</summary>
	Task BulkInsertAsync(IReadOnlyList<HistoricEodDataEntity> instruments, PriceAdjustmentType priceAdjustment, IReadOnlyList<HistoricDividendEntity> yahooDividendList, IReadOnlyList<HistoricSplitEntity> yahooSplitList);
	/// <summary>Deletes records from repository that match each specified instrument id.</summary>
	void BulkDeleteByInstrument(IReadOnlyList<int> instrumentIds);
	/// <summary>Deletes all from repository that match the specified instrument id.</summary>
	void DeleteAll(int instrumentId);
	/// <summary>
	/// Returns a plain double with no NotFound case, so a missing date cannot be told apart by
	/// type.
	/// </summary>
	double GetClose(int instrumentId, DateTime date);
	/// <summary>20-day average volume</summary>
	double Get20DayAverageVolume(int instrumentId);
	/// <summary>
	/// Returns an IOhlcvAdjustedRootList rather than the stored entities.
	/// </summary>
	IOhlcvAdjustedRootList All(int instrumentId);
}
