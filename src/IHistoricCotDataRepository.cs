using System;
using System.Collections.Generic;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Logic.Engine.Indicators.Smi.Cot;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared.Api.Domain;

/// <summary>
/// Responsible for retrieval and persistence of HistoricCotData instances.
/// </summary>
internal interface IHistoricCotDataRepository : ISupportsRemoteUpdates<HistoricCotDataEntity> {
	/// <summary>Gets Cot data.</summary>
	IReadOnlyList<HistoricCotData> GetCotData(SmiDataSource smiIndicatorDataSource);

	/// <summary>Gets the last COT report date</summary>
	DateTime LastReportDateOrDefault(CotDataSource cotDataSource);
}
