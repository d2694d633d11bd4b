using MileNia.Logic.Engine.Domain;
using System.Collections.Generic;

namespace MileNia.Logic.Engine.Trading
{
    /// <summary>
    /// A trade planned for one instrument. SourceSignals lists the signals it rests on.
    /// </summary>
    public interface ITradePlanItem
    {
        PositionType PositionType { get; }
        PositionAction PositionAction { get; }

        string ActionDescription { get; }
        double Average20DayVolume { get; }
        /// <summary>
        /// Gets the time the <see cref="ITradePlanItem"/> is planned to execute.
        /// </summary>
        System.TimeSpan ExecutionTime { get; }

        /// <summary>
        /// Same as <see cref="ExecutionTime"/> but as a string, so that is has been
        /// properly formatted according to localization settings.
        /// </summary>
        /// <seealso cref="ExecutionTime"/>
        string FormattedExecutionTime { get; }
        IReadOnlyList<ITradePlanSourceItem> SourceSignals { get; }
        bool HasSuggestedQuantity { get; }
        IInstrument Instrument { get; }
        /// <summary>
        /// When false, Average20DayVolume is not a known figure and should not be shown as one.
        /// </summary>
        bool IsVolumeKnown { get; }
        /// <summary>
        /// Null when the item carries no limit price.
        /// </summary>
        double? Limit { get; }
        double Price { get; }
        bool IsPartialExit { get; }

        /// <summary>
        /// Gets the number of the <see cref="ITradePlanItem"/> when its group is
        /// sorted by rank.
        /// </summary>
        int? Rank { get; }

        /// <summary>
        /// Gets the number of shares suggested to be order for this 
        /// <see cref="ITradePlanItem"/>. 
        /// </summary>
        /// <remarks>
        /// This is the value received upon computation of the trade plan. However, 
        /// this value can be overridden by the user.
        /// </remarks>
        /// <seealso cref="FormattedSuggestedQuantity"/>
        int SuggestedQuantity { get; set; }

        /// <summary>
        /// Same as <see cref="SuggestedQuantity"/> but as a string, so that is has
        /// been properly formatted according to localization settings.
        /// </summary>
        /// <seealso cref="SuggestedQuantity"/>
        string FormattedSuggestedQuantity { get; }
        double Total { get; }
        bool IsSplitForLiquidity { get; }
        IReadOnlyList<string> StrategyReferences { get; }
    }
}
