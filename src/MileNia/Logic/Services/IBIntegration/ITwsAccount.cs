/*
 * Read-only view of a TWS account: name, base currency, balance figures as doubles, last update
 * time, positions and exchange-rate lookup, with change notification through
 * INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MileNia.Logic.Services.IBIntegration
{
    public interface ITwsAccount : INotifyPropertyChanged
    {
        string AccountName { get; }
        string AccountBaseCurrency { get; }
        double NetLiquidation { get; }
        double TotalCashValue { get; }
        double GrossPositionValue { get; }
        double AvailableFunds { get; }
        DateTime LastUpdated { get; }
        IReadOnlyList<TwsPortfolioPosition> Portfolio { get; }

        double GetExchangeRate(string currency);
    }
}
