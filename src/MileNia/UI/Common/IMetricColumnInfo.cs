/*
 * A grid column that also names the metric it shows and the metric's value type.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Shared.UI.Data;

namespace MileNia.UI.Common;

public interface IMetricColumnInfo : IColumnInfo
{
    MetricDescriptor MetricDescriptor { get; }
    MetricValueType MetricValueType { get; }
}
