using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

/// <summary>
/// On each trading date, holds the best ranked instruments, as many as there are position slots:
/// a held instrument competes unless an exit filter requires its exit, any other one only when the
/// entry filters allow its entry. Held positions outside the best are exited on the next open, the
/// best that are not held are entered on it, and slots left over stay cash.
/// </summary>
internal sealed class RotationalSystemWorker : IBacktestSystemRuleWorker
{
    private IPositionController positionController = null!;

    public void Initialize(IPositionController positionController) => this.positionController = positionController;

    public void ExecuteTradingDate(ITradingDatePositionGroup? previousGroup, ITradingDatePositionGroup group, IEodContext eodContext, IReadOnlyList<IScoreRuleWorker> rankingWorkers)
    {
        var currentPositions = positionController.StartTradingDate(previousGroup!, eodContext);
        foreach (var rankingWorker in rankingWorkers)
        {
            rankingWorker.AddWeightedRankingScore(eodContext, currentPositions);
        }

        var slots = positionController.GetPositionSlots();
        var best = eodContext.RankableInstruments
            .Where(context => !context.ExcludeFromRanking && (currentPositions.Contains(context.Instrument) ? !context.IsPositionExitRequired : context.IsPositionEntryAllowed))
            .OrderByDescending(context => context.WeightedScore)
            .Take(slots.Count)
            .Select(context => context.Instrument)
            .ToList();

        foreach (var slot in slots.Where(slot => slot.State == PositionSlotState.Occupied))
        {
            var instrument = slot.Position.Position.Instrument;
            var rank = best.IndexOf(instrument) + 1;
            if (rank > 0)
            {
                positionController.HoldPosition(slot, eodContext, rank);
            }
            else
            {
                var exitReason = eodContext[instrument]?.IsPositionExitRequired == true ? "Exit filter" : $"Not among the best {slots.Count}";
                positionController.ExitPositionOnNextOpen(slot, exitReason, eodContext);
            }
        }

        using var freeSlots = slots.Where(slot => slot.State == PositionSlotState.Free).ToList().GetEnumerator();
        foreach (var instrument in best.Where(instrument => !currentPositions.Contains(instrument)))
        {
            freeSlots.MoveNext();
            positionController.EnterPositionOnNextOpen(freeSlots.Current, instrument, PositionType.Long, PositionCategory.Default, 1f, null!, best.IndexOf(instrument) + 1, eodContext);
        }

        positionController.FinishTradingDate(group);
    }
}
