/*
 * An attribute for fields, giving a metric's display order, group, label and whether higher is
 * better.
 */
namespace MileNia.Logic.Engine.Analyzing;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class MetricDisplayAttribute : Attribute
{
    internal MetricDisplayAttribute(int versionTag, int order, string group, string label, bool isHigherBetter, ReplacementKind replacementKind)
    {
    }
}
