/*
 * Trading options with change notification, holding separate order settings for entry and exit
 * orders.
 */
using System.ComponentModel;
using MileNia.Shared.ComponentModel;

internal interface ITradingSettings : IObservable, INotifyPropertyChanged {
    bool MergeTradeSignalsAcrossStrategies { get; set; }

    bool UseSameSettingsForMarketEntryAndExitOrderConversion { get; set; }

    IOrderSettings EntryOrderSettings { get; }
    IOrderSettings ExitOrderSettings { get; }
}
