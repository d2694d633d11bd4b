/*
 * A weight group for a trading date, with an index, a level and a name. StrategySnapshot is
 * nullable, and only WeightAtClose and TradePlanInfo can be set.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface ITradingDatePositionWeightGroup
    {
        int Index { get; }
        int Level { get; } 
        string Name { get; }
        IStrategyRuleBasedSnapshot? StrategySnapshot { get; }
        double WeightAtClose { get; set; }
        string TradePlanInfo { get; set; }
        string WeightInfo { get; }
        string GroupReplacementInfo { get; }
    }
}
