using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;
using MileNia.Logic.Util;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MileNia.Logic.Services.Trading
{
    /// <summary>
    /// Defines an interface for services responsible for managing and administering 
    /// trading strategies, including configuration, execution, scheduling, and monitoring.
    /// </summary>
    public interface ITradingStrategyConfigurationService
    {
        /// <summary>
        /// Occurs when the execution state of a strategy has changed.
        /// </summary>
        event EventHandler<StrategyTradeModeStateChangedEventArgs> OnStrategyExecutionStateChanged;

        /// <summary>
        /// Determines whether the system is currently engaged in any trading activity.
        /// </summary>
        bool IsActivelyTrading();

        /// <summary>
        /// Retrieves the trade mode state for a specified strategy and trading mode.
        /// </summary>
        /// <param name="strategy">The strategy to query.</param>
        /// <param name="tradeMode">The trading mode to check.</param>
        StrategyTradeModeState GetState(IStrategy strategy, TradingStrategyTradingMode tradeMode);

        /// <summary>
        /// Provides a trade mode inheritance viewer for visualizing trade mode
        /// inheritance by portfolio and group.
        /// </summary>
        StrategyTradeModeInheritanceViewer GetTradeModeViewer(IStrategy strategy);

        /// <summary>
        /// Schedules a strategy to be executed as part of the automated system.
        /// </summary>
        Task ScheduleStrategyAsync(IStrategy strategy,
                                   TradingStrategyTradingMode tradingMode,
                                   TradingAccountEntity tradingAccount);

        /// <summary>
        /// Unschedules a previously scheduled strategy.
        /// </summary>
        Task UnscheduleStrategyAsync(IStrategy strategy,
                                     TradingStrategyTradingMode tradingMode);

        /// <summary>
        /// Reschedules a strategy to be executed as soon as possible, regardless of scheduling or pending actions.
        /// </summary>
        Task RescheduleForNextExecutionAsync(IStrategy strategy);

        /// <summary>
        /// Delays the execution of a strategy by a specified amount of time.
        /// </summary>
        Task DelayExecutionAsync(IStrategy strategy, TimeSpan delay);

        /// <summary>
        /// Retrieves a collection of all current trading strategy configurations.
        /// </summary>
        IReadOnlyList<TradingStrategyConfigurationEntity> GetTradingStrategyConfigurations();

        /// <summary>
        /// Retrieves a collection of trading strategy configurations as in use for a specific trading account.
        /// </summary>
        IReadOnlyList<TradingStrategyConfigurationEntity> GetTradingStrategyConfigurations(TradingAccountEntity tradingAccount);

        /// <summary>
        /// Saves a trading strategy configuration entity.
        /// </summary>
        Task SaveAsync(TradingStrategyConfigurationEntity entity);
        /// <summary>
        /// Counts the trading strategies that are currently suspended.
        /// </summary>
        int GetSuspendedTradingStrategyCount();
    }
}
