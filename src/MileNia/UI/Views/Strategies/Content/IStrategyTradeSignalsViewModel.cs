/*
 * Presents a strategy's trade signals with an end date description, trade plan info and an
 * optional validation warning, each paired with a Has flag, plus a tutorial and an asynchronous
 * chart action for an instrument.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;
using MileNia.Shared.Data;

namespace MileNia.UI.Views.Strategies.Content;

public interface IStrategyTradeSignalsViewModel : IDisposable
{
    string EndDateDescription { get; }
    bool HasTradeSignals { get; }
    string TradePlanInfo { get; }
    bool HasTradePlanInfo { get; }
    string? ValidationWarning { get; }
    bool HasValidationWarning { get; }
    ITradeSignalsView TradeSignals { get; }
    ITutorial Tutorial { get; }

    Task ShowInstrumentChart(IInstrument instrument);
}
