/// <summary>
/// The out modifier makes T covariant: a parser of a derived node type can be used wherever a
/// parser of IExpressionNode is expected.
/// </summary>
internal interface INodeParser<out T> where T : IExpressionNode
{
    T Parse(ExpressionParseContext context);
}
