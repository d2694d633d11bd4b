/// <summary>
/// TWS market data types numbered from 1, so the default value 0 has no name.
/// </summary>
internal enum TwsMarketDataType {
    Live = 1,
    Frozen = 2,
    Delayed = 3,
    DelayedFrozen = 4,
}
