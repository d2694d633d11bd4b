/// <summary>
/// An empty sealed class; it holds no data or behaviour.
/// </summary>
internal sealed class ExpressionParseContext
{
}
