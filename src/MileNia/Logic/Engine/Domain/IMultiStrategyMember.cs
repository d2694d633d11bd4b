using MileNia.Shared.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Util;

namespace MileNia.Logic.Engine.Domain;

public interface IMultiStrategyMember : IValidatedByCategory<StrategyUsage>, IHasWeight
{
    // Ranking strategy as a rule within the MultiStrategy essentially
    IStrategyRuleBased MemberStrategy { get; set; }
    float EffectiveWeight { get; set; }

    // Backup strategy for when position doesn't met the ranking requirement
    IStrategyRuleBased CashEquivalentStrategy { get; set; }

    // Inverse backup strategy
    IStrategyRuleBased ShortEquivalentStrategy { get; set; }

    int CashEquivalentReplacementThreshold { get; set; }
    /// <summary>
    /// The Use flags are read-only here, unlike the settable threshold and strategies.
    /// </summary>
    bool UseCashEquivalentReplacement { get; }
    bool UseShortEquivalentReplacement { get; }
    public MultiStrategyMemberEntity InternalEntity { get; } // Internal entity for internal purpose only
    /// <summary>
    /// Copy returns a MultiStrategyMemberEntity, not an IMultiStrategyMember.
    /// </summary>
    MultiStrategyMemberEntity Copy();
}
