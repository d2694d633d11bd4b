/*
 * A trade signal for one long, default-category position, built from a position's date info and an
 * action. The instrument, rank and exit reason are read once at construction, and Limit is always
 * null. Group, PositionCount and the three weight members throw NotSupportedException.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Trading;

/// <summary>
/// What to do with one position on the next open: buy to enter it, sell to exit it, or hold it.
/// </summary>
internal sealed class TradeSignal : ITradeSignal
{
    internal TradeSignal(IPositionDateInfo positionDateInfo, PositionAction positionAction)
    {
        Instrument = positionDateInfo.Position.Instrument;
        PositionAction = positionAction;
        Rank = positionDateInfo.Rank;
        // Only exit signals carry the reason; enter and hold signals get an empty string.
        ExitReason = positionAction == PositionAction.Exit ? positionDateInfo.ExitReason : string.Empty;
    }

    public PositionCategory PositionCategory => PositionCategory.Default;
    public PositionType PositionType => PositionType.Long;
    public PositionAction PositionAction { get; }
    /// <summary>
    /// Any action other than Enter or Exit is described as Hold.
    /// </summary>
    public string ActionDescription => PositionAction switch { PositionAction.Enter => "Buy", PositionAction.Exit => "Sell", _ => "Hold" };
    public double? Limit => null;
    public ITradingDatePositionWeightGroup Group => throw new NotSupportedException();
    public IInstrument Instrument { get; }
    public int PositionCount => throw new NotSupportedException();
    public double PositionWeight => throw new NotSupportedException();
    public double CashBufferWeight => throw new NotSupportedException();
    public double ShortDebtWeight => throw new NotSupportedException();
    public int? Rank { get; }
    public string ExitReason { get; }
}
