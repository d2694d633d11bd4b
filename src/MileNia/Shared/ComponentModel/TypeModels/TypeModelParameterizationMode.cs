/*
 * Three parameterization modes; None is value 0 and so the default.
 */
namespace MileNia.Shared.ComponentModel.TypeModels;

public enum TypeModelParameterizationMode
{
    None,
    RangeValues,
    NonRangeValues
}
