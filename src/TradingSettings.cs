using System.ComponentModel;

/// <summary>
/// The trading settings as they are kept in the local store, a JSON record.
/// </summary>
internal sealed class TradingSettings : ITradingSettings
{
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public bool MergeTradeSignalsAcrossStrategies { get; set; }
    public bool UseSameSettingsForMarketEntryAndExitOrderConversion { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public IOrderSettings EntryOrderSettings => throw new NotSupportedException();
    public IOrderSettings ExitOrderSettings => throw new NotSupportedException();

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();
}
