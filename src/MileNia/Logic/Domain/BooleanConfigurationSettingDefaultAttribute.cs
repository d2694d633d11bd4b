/*
 * An attribute for fields, constructed with one Boolean default value.
 */
namespace MileNia.Logic.Domain;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class BooleanConfigurationSettingDefaultAttribute : Attribute
{
    public BooleanConfigurationSettingDefaultAttribute(bool defaultValue)
    {
    }
}
