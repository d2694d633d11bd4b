/*
 * Gives tests the program's context over a data store in a fresh temporary folder, and seeds that
 * store. The constructor creates the folder, builds the context and opens the store.
 * StoreInstrument saves an instrument with its daily prices, and StoreStrategy puts every
 * instrument stored so far into a portfolio and saves a rotational strategy over it. Dispose
 * releases the context, then deletes the folder.
 */
using MileNia.Logic.Context;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules.OrderRules;
using MileNia.Logic.Engine.StrategyRules.SystemRules;
using MileNia.Shared;
using MileNia.Shared.SQLite;

/// <summary>
/// The program's context over a local store in a new temporary data folder, with ways to store
/// instruments with prices and strategies over them.
/// </summary>
internal sealed class TestStore : IDisposable
{
    internal static readonly DateTime Monday = new(2026, 1, 5);

    internal TestStore(string host = "http://localhost:9")
    {
        Context = ApplicationContext.Create(new PBEnvironment(host, DataPath));
        // The store is opened at once so the repositories used by the other methods can read and
        // write from the start.
        Context.Resolve<SqliteDataStore>().Open();
    }

    /// <summary>
    /// This initializer runs before the constructor body, so the folder already exists when the
    /// context is created over it.
    /// </summary>
    internal string DataPath { get; } = Directory.CreateTempSubdirectory("milenia-").FullName;

    internal ApplicationContext Context { get; }

    internal IEntityRepositories Repositories => Context.Resolve<IEntityRepositories>();

    internal string LogText
    {
        get
        {
            // FileShare.ReadWrite lets the log be read while another handle still has it open for
            // writing.
            using var log = new StreamReader(File.Open(Path.Combine(DataPath, "MileNia.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            return log.ReadToEnd();
        }
    }

    public void Dispose()
    {
        Context.Dispose();
        Directory.Delete(DataPath, true);
    }

    internal static StrategyRuleEntity GainSinceLowestClose(int period, double weight = 1) => new() { RuleType = 35, Period = period, Weight = weight };

    internal static StrategyRuleEntity SimpleMovingAverage(int period) => new() { RuleType = 6, Period = period };

    /// <summary>
    /// Stores an instrument with its (open, close) prices on the weekdays from Monday.
    /// </summary>
    internal void StoreInstrument(string symbol, params (double Open, double Close)[] prices)
    {
        // The remote id is 500 plus the first character's code, so "A" gives 565. Symbols that
        // share a first letter share that id, and an empty symbol throws.
        var instrument = new InstrumentEntity { RemoteInstrumentId = 500 + symbol[0], Symbol = symbol, Name = symbol };
        Repositories.InstrumentEntityRepository.Save(instrument);
        // Each price's index is added as days to Monday, so the prices fall on consecutive
        // calendar days. High and Low are the larger and smaller of open and close, so (10, 12)
        // gives 12 and 10. Wait blocks until the rows are inserted.
        Repositories.HistoricEodDataEntityRepository.BulkInsertAsync(prices.Select((price, day) => new HistoricEodDataEntity
        {
            InstrumentId = instrument.InstrumentId,
            TradingDate = Monday.AddDays(day),
            Open = price.Open,
            High = Math.Max(price.Open, price.Close),
            Low = Math.Min(price.Open, price.Close),
            Close = price.Close,
        }).ToList(), PriceAdjustmentType.None, [], []).Wait();
    }

    /// <summary>
    /// Stores a rotational strategy with market orders over a portfolio of every stored instrument.
    /// </summary>
    internal IStrategyBasic StoreStrategy(int positionCount, StrategyRuleEntity[] rankingRules, StrategyRuleEntity[]? entryFilterRules = null, StrategyRuleEntity[]? exitFilterRules = null)
    {
        var portfolio = new PortfolioEntity
        {
            Guid = Guid.NewGuid(),
            Name = "Test",
            Instruments = Context.Resolve<SqliteDataStore>().All<InstrumentEntity>("Instrument").Select(instrument => new PortfolioInstrumentEntity { InstrumentId = instrument.InstrumentId }).ToList(),
        };
        Context.Resolve<IPortfolioRepository>().UpdateRepositoryAsync([portfolio]).Wait();
        var strategy = new StrategyEntity
        {
            Name = "Rotation",
            InitialAmount = 10000,
            PortfolioGuids = [portfolio.Guid],
            SystemRule = StrategySystemRuleType.Rotational,
            OrderEntryRule = StrategyOrderRuleType.MarketOrder,
            OrderExitRule = StrategyOrderRuleType.MarketOrder,
            PositionCount = positionCount,
            RankingRules = [.. rankingRules],
            PositionEntryFilterRules = [.. entryFilterRules ?? []],
            PositionExitFilterRules = [.. exitFilterRules ?? []],
        };
        Repositories.StrategyEntityRepository.Save(strategy);
        // The strategy is reloaded by its new id, and the first alternative of the result is cast
        // to IStrategyBasic.
        return (IStrategyBasic)Context.Resolve<IStrategyRepository>().GetStrategy(strategy.StrategyId).AsT0;
    }
}
