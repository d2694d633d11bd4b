/*
 * Three rule evolution modes numbered 0 to 2 in declaration order, with RandomSelection as the
 * default.
 */
namespace MileNia.Shared.ComponentModel.Types;

public enum RuleEvolutionModeType
{
    RandomSelection,
    Manual,
    GenerateCyberCode
}
