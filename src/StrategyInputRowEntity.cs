/// <summary>
/// A sealed class with no members, visible only within its assembly.
/// </summary>
internal sealed class StrategyInputRowEntity
{
}
