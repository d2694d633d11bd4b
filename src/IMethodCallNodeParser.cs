/*
 * Lists the aggregate functions and declares a parser, keyed by an identifier, that builds a
 * method-call node from a parse context.
 */
using System;

internal enum AggregateFunction
{
    Sum,
    Average,
    Min,
    Max,
    Count,
    First,
    Last,
    StdDev,
    Median,
    Variance,
    Range,
}

internal interface IMethodCallNodeParser
{
    string Identifier { get; }
    MethodCallNode Parse(ExpressionParseContext context);
}
