/*
 * Contract for persisting and querying backtests. Manual backtests are created from a strategy,
 * its metric collection and a memo; parameterized backtests for rule-based strategies can be
 * queued locally, looked up by memo or as unfinished, have their cloud state updated, and be
 * terminated.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Api;
using System.Collections.Generic;

namespace MileNia.Logic.Services
{
    /// <summary>
    /// Provides facilities for creating and retrieving backtest entities.
    /// </summary>
    public interface IBacktestManagementService
    {
        IManualBacktestEntity CreateManualBacktest(IStrategy strategy, IMetricCollection metricData, string memo);
        ParameterizedBacktestEntity GetUnfinishedParameterizedBacktest(IStrategyRuleBased strategy);
        /// <summary>
        /// Takes an entity such as the one GetUnfinishedParameterizedBacktest returns.
        /// </summary>
        int GetIterationsCompleted(ParameterizedBacktestEntity unfinishedTest);
        ParameterizedBacktestEntity GetParameterizedBacktest(IStrategyRuleBased strategy, string memo);
        void UpdateBacktestState(ParameterizedBacktestEntity backtest, CloudBacktestState newState);
        void TerminateUnfinishedTest(IBacktestEntity entity);
        void CreateQueuedParameterizedBacktest(IStrategyRuleBased strategy, string memo);
        List<ParameterizedBacktestEntity> GetLocallyQueuedBacktests();
    }
}
