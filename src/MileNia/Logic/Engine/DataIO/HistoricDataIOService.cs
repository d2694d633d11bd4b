/*
 * Reads an instrument's stored end-of-day prices through the repository given at construction.
 * Price reading is the only member that does work. The members for saving, resetting and reading
 * strategy results, trade signals, volume and close, and current position data throw
 * NotSupportedException.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;
using OneOf;

namespace MileNia.Logic.Engine.DataIO;

/// <summary>
/// The engine's access to the instruments' prices in the local store.
/// </summary>
internal sealed class HistoricDataIOService : IHistoricDataIOService
{
    private readonly IHistoricEodDataRepository historicEodDataRepository;

    internal HistoricDataIOService(IHistoricEodDataRepository historicEodDataRepository)
    {
        this.historicEodDataRepository = historicEodDataRepository;
    }

    /// <summary>
    /// Passes the instrument id straight to the repository's All on every call, with no caching
    /// here, so each call returns whatever the repository returns at that moment.
    /// </summary>
    public IOhlcvAdjustedRootList GetHistoricEodData(int instrumentId) => historicEodDataRepository.All(instrumentId);

    public void SaveInputStrategyResult(IStrategyBasic inputStrategy, IPositionHistory positionHistory, ITradingDatePositionGroup currentPositions, IReadOnlyList<ITradeSignal> tradeSignals) => throw new NotSupportedException();

    public void ResetInputStrategyResult(int strategyId, IStrategyInstrument strategyInstrument) => throw new NotSupportedException();

    public IEnumerable<ITradeSignal> GetTradeSignals(int strategyId, DateTime tradingDate) => throw new NotSupportedException();

    public (double, double) GetAverageVolumeAndClose(int instrumentId, DateTime tradingDate) => throw new NotSupportedException();

    public OneOf<StrategyCurrentPositionDataEntity, OneOf.Types.NotFound> GetCurrentPositionData(int strategyInstrumentId) => throw new NotSupportedException();
}
