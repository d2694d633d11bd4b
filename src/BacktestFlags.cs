/// <summary>
/// Returns the given state code unchanged; it has no other members.
/// </summary>
internal static class BacktestFlags
{
    internal static int GetStateCode(int stateCode) => stateCode;
}
