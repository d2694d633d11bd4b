namespace MileNia.Logic.Engine.Indicators.Smi;

/// <summary>
/// Implements an algorithm for tracking the state of markets over time through smart money indicators.
/// </summary>
public interface ISmartMoneyIndicator {
    /// <summary>
    /// The current best guess about the market state.
    /// </summary>
    MarketState MarketState {  get; }
    /// <summary>
    /// Tracks the given trading date and updates the market state as necessary.
    /// </summary>
    /// <param name="tradingDate">The trading date to track.</param>
    void Push(DateTime tradingDate);
}

/// <summary>
/// Creates an indicator configured by one set of rule values, such as the data source, SMA period
/// and spike limits.
/// </summary>
public interface ISmartMoneyIndicatorFactory {
    ISmartMoneyIndicator CreateSmartMoneyIndicator(ISmiRuleValues values);
}
