/*
 * Five rule selection modes numbered 0 to 4, with Enabled as the default value.
 */
namespace MileNia.Shared.ComponentModel.Types;

public enum RuleSelectionModeType
{
    Enabled,
    Disabled,
    Random,
    Replaceable,
    NotReplaceable
}
