/// <summary>
/// The states, scopes and kinds used when a position is substituted; each enum defaults to its
/// first member.
/// </summary>
internal enum PositionSubstitutionState
{
    Original,
    Replacement,
    Placeholder,
    DelayedPlaceholder,
}

internal enum PositionSubstitutionScope
{
    Position,
    ParentPosition,
}

internal enum ReplacementKind
{
    Default,
    Cash,
    Short,
    Hedge,
}
