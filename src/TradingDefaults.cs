/// <summary>
/// Compile-time default constants for order settings; because they are const, their values are
/// built into the code that uses them when it compiles. Their names match the IOrderSettings
/// RelLimit and AccumDist members.
/// </summary>
internal static class TradingDefaults {
    internal const int DefaultOrderSize = 200;
    internal const double DefaultRelLimitPercentageOfLastClose = 0.03;
    internal const double DefaultRelLimitPriceOffset = 0.05;
    internal const int DefaultRelLimitAtrDays = 21;
    internal const double DefaultRelLimitAtrMultiplier = 2.5;
    internal const int DefaultAccumDistSecondsBetweenOrders = 5;
    internal const int DefaultAccumDistComponentSize = 200;
}
