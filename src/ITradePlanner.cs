using MileNia.Logic.Engine.Trading;

/// <summary>
/// Describes a planner that calculates a trade plan from trade signals.
/// </summary>
internal interface ITradePlanner
{
    /// <summary>
    /// The three bool flags are positional, so argument order matters.
    /// </summary>
    List<ITradePlanItem> CalculateTradePlan(ITradeSignals signals, double amount, bool firstOption, bool secondOption, bool thirdOption);
}
