/*
 * Reports which instruments and indicator data sources are in use, separately for strategies and
 * overall.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Domain;

internal interface IInstrumentUsageProvider {
    IReadOnlyCollection<IInstrument> GetInstrumentsInUseByStrategies();
    IReadOnlyCollection<IInstrument> GetInstrumentsInUse();
    IReadOnlyCollection<IIndicatorDataSource> GetIndicatorDataSourcesInUseByStrategies();
}
