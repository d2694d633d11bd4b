/*
 * Declares the read-only rule settings an ISmartMoneyIndicatorFactory builds an indicator from,
 * together with the enums for market state, state-change kind and data source.
 */
using MileNia.Shared.ComponentModel.Types;

namespace MileNia.Logic.Engine.Indicators.Smi;

public interface ISmiRuleValues {
    MarketState ChangeInducingMarketState { get; }
    SmiDataSource DataSource { get; }    
    int MaxSpikePeriod { get; }
    double MinSpikeSizeFactor { get; }
    Period SmaPeriod { get; }
}

public enum MarketState {
    Bullish, Bearish, Unknown   
}

public enum MarketStateChangeType {
    NoChange, Bullish, Bearish
}

public enum SmiDataSource {
    SP500EminiLegacy,
    TenYearBonds,
    SP500Emini
}
