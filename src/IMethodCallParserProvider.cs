/*
 * Creates the list of method-call parsers in one call.
 */
using System.Collections.Generic;

internal interface IMethodCallParserProvider
{
    IReadOnlyList<IMethodCallNodeParser> CreateMethodCallNodeParsers();
}
