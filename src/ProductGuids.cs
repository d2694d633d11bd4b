/*
 * Three GUID strings kept as constants, so they can be used wherever a constant is required, such
 * as in attribute arguments.
 */
using System.Diagnostics.CodeAnalysis;

internal static class ProductGuids
{
    internal const string ProductGuidOne = "ECB1CF61-67B5-4572-8FD0-626659ACADF9";
    internal const string ProductGuidTwo = "B5B1BE0C-DCBC-4BFC-836D-F2803D6BB933";
    internal const string ProductGuidThree = "359F4041-5F44-4687-9855-9D580D08CF67";
}
