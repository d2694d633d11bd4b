/*
 * Order-conversion settings with change notification: the target order type, relative-limit
 * pricing inputs, and accumulate/distribute options.
 */
using System.ComponentModel;
using MileNia.Logic.Services.IBIntegration;
using MileNia.Shared.ComponentModel;

internal interface IOrderSettings : IObservable, INotifyPropertyChanged {
    /// <summary>
    /// ITradingSettings holds two instances of this interface, one for entry orders and one for
    /// exit orders.
    /// </summary>
    TwsOrderType TargetOrderType { get; set; }
    TwsRelativeOrderLimitCalculationMethod RelLimitCalculationMethod { get; set; }
    double RelLimitPercentageOfLastClose { get; set; }
    int RelLimitAtrDays { get; set; }
    double RelLimitAtrMultiplier { get; set; }
    double RelLimitPriceOffset { get; set; }
    /// <summary>
    /// In the AccumDist group, component size and seconds between orders each have a randomize
    /// flag, and a separate flag controls waiting for a fill.
    /// </summary>
    bool UseAccumulateDistributeAlgo { get; set; }
    int AccumDistComponentSize { get; set; }
    bool AccumDistRandomizeComponentSize { get; set; }
    int AccumDistSecondsBetweenOrders { get; set; }
    bool AccumDistRandomizeSecondsBetweenOrders { get; set; }
    bool AccumDistWaitForFill { get; set; }
}
