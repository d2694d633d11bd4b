internal interface IExpressionNode2
{
}
