/*
 * Read access to indicator data sources. It enumerates every source, returns one by id, and
 * fetches a source's historic indicator values as a read-only list. Historic COT data differs: it
 * is requested by an SmiDataSource value rather than by an integer id.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Data;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Shared;
using MileNia.Logic.Engine.Optimization;
using MileNia.Logic.Engine.Serialization;
using MileNia.Logic.Engine.Trading;
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.DataTransferObjects;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Indicators.Smi.Cot;
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.DataIO;

public interface IIndicatorDataIOService
{
    IEnumerable<IIndicatorDataSource> GetIndicatorDataSources();
    IIndicatorDataSource SingleOrDefaultIndicatorDataSource(int indicatorDataSourceId);
    IReadOnlyList<IHistoricIndicatorData> GetHistoricIndicatorData(int indicatorDataSourceId);
    IReadOnlyList<HistoricCotData> GetHistoricCotData(SmiDataSource dataSource);
}
