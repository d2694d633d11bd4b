using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules.OrderRules;

/// <summary>
/// Market orders: an order given on one trading date is filled at the next trading date's open,
/// whenever the instrument trades that day. The worker is its own order, as it holds no state.
/// </summary>
internal sealed class MarketOrderWorker : IEntryOrderRuleWorker, IExitOrderRuleWorker, IOrder
{
    public IOrder CreateEntryOrder(IInstrument instrument) => this;

    public IOrder CreateExitOrder(IInstrument instrument) => this;

    public bool WillEntryOrderBeFilled(IEodInstrumentContext context) => context.EodData != null;

    public bool WillExitOrderBeFilled(IEodInstrumentContext context) => context.EodData != null;

    public PositionPrice CalculatePositionEntryPrice(IPositionDateInfo positionDateInfo, ISlippageCalculator slippageRuleCalculator)
        => new(positionDateInfo.EodData.AdjustedOpen + (slippageRuleCalculator?.CalculateEntrySlippagePerShare(positionDateInfo) ?? 0));

    public PositionPrice CalculatePositionExitPrice(IPositionDateInfo positionDateInfo, ISlippageCalculator slippageRuleCalculator)
        => new(positionDateInfo.EodData.AdjustedOpen - (slippageRuleCalculator?.CalculateExitSlippagePerShare(positionDateInfo) ?? 0));
}
