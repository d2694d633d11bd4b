/*
 * Attribute allowed only on fields, built from a description and a file name format.
 */
namespace MileNia.Logic.Standardization;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class StrategyResultExportTypeDescriptionAttribute : Attribute
{
    public StrategyResultExportTypeDescriptionAttribute(string description, string fileNameFormat)
    {
    }
}
