/*
 * A strategy made of member strategies. Members are added as rule-based strategies but removed as
 * member objects, and OnMemberStrategyUpdated tells the strategy that a member has changed.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyMulti : IStrategyHasStrategies
    {
        IMultiStrategyMemberCollection Members { get; }

        void AddMember(IStrategyRuleBased strategy);
        void RemoveMember(IMultiStrategyMember member);
        void RemoveAllMembers();
        void OnMemberStrategyUpdated();
    }
}
