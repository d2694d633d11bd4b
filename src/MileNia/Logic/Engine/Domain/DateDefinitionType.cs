/*
 * Ways a date is defined. Values start at one, leaving zero unnamed.
 */
namespace MileNia.Logic.Engine.Domain;

public enum DateDefinitionType
{
    Calculated = 1,
    UserDefined = 2,
    CalculatedIgnoringRuleInstruments = 3,
}
