/// <summary>
/// Declares no members, so an instance holds no data.
/// </summary>
internal sealed class MethodCallNode
{
}
