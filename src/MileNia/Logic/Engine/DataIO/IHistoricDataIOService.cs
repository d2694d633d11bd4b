/*
 * Historic data access keyed by instrument or strategy. It returns the adjusted end-of-day bar
 * list by instrument id and saves or resets an input strategy's results: position history, current
 * positions and trade signals. It also reads trade signals for a date and returns current position
 * data as a OneOf that may hold NotFound.
 */
using System;
using System.Collections.Generic;
using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;

namespace MileNia.Logic.Engine.DataIO;

public interface IHistoricDataIOService
{
    IOhlcvAdjustedRootList GetHistoricEodData(int instrumentId);
    void SaveInputStrategyResult(IStrategyBasic inputStrategy, IPositionHistory positionHistory, ITradingDatePositionGroup currentPositions, IReadOnlyList<ITradeSignal> tradeSignals);
    void ResetInputStrategyResult(int strategyId, IStrategyInstrument strategyInstrument);
    IEnumerable<ITradeSignal> GetTradeSignals(int strategyId, DateTime tradingDate);
    (double, double) GetAverageVolumeAndClose(int instrumentId, DateTime tradingDate);
    OneOf<StrategyCurrentPositionDataEntity, OneOf.Types.NotFound> GetCurrentPositionData(int strategyInstrumentId);
}
