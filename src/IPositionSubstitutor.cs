/*
 * Finds the substitution state of a position and creates substitutes for it, at position or
 * parent-position scope. For a parent position and its child group, it can build a child
 * substitutor of the same interface type. Substitution can therefore be applied again inside that
 * parent's children. The bypassValidation option defaults to false.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Pricing;

internal interface IPositionSubstitutor
{
    PositionSubstitutionState GetPositionSubstitutionState(IPositionDateInfo position, PositionSubstitutionScope substitutionMode);
    IPositionDateInfo CreatePositionSubstitute(IPositionDateInfo position, PositionSubstitutionScope substitutionMode, SubstitutionOptions options, bool bypassValidation = false);
    IPositionDateInfo CreateLimitExitOrderDelayCashPlaceholderPositionSubstitute(IPositionDateInfo position, SubstitutionOptions options);
    ChildPositionGroup GetChildPositionGroup(IStrategyRuleBasedSnapshot snapshot, PositionCategory category);
    IPositionSubstitutor CreateChildSubstitutor(IPositionDateInfo parentPosition, ChildPositionGroup childPositions, SubstitutionOptions options);
    ParentSubstituteScope GetParentPositionSubstituteContextManager(bool createImpairmentSubstituteWhenFound = false);
}
