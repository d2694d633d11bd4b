/// <summary>
/// Declares no members, so implementing it requires no code.
/// </summary>
internal interface IExpressionNode
{
}
