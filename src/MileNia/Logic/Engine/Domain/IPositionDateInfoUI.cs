/*
 * Read view of one position on one trading date. Through this interface, only the two weights and
 * PositionAction can be written.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IPositionDateInfoUI
    {
        string InstrumentDescription { get; }
        double PositionGainAtClose { get; }
        double GainSincePreviousClose { get; }
        double PositionWeightAtOpen { get; set; }
        double PositionWeightAtClose { get; set; }
        double PositionValueAtClose { get; }
        int PositionDuration { get; }
        int Rank { get; }
        ITradingDatePositionWeightGroup Group { get; }
        /// <summary>
        /// Nullable, so callers must handle a position that has no known trading date.
        /// </summary>
        DateTime? LastKnownTradingDate { get; }

        PositionDateInfoAction PositionAction { get; set; }
        IPosition Position { get; }
        string ExitReason { get; }
        bool IsPositionActionInherited { get; }
        /// <summary>
        /// Links to an earlier record of the same kind, so callers can walk back along a chain of
        /// dates.
        /// </summary>
        IPositionDateInfoUI PreviousPositionDateInfoUI { get; }
        DateTime TradingDate { get; }
        bool IsExitPosition { get; }
        double GroupDependentPositionWeight { get; }
    }
}
