/*
 * Classifies portfolios. UserManaged is the zero value, so an unset field reads as UserManaged.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum PortfolioType
    {
        UserManaged,
        SystemManaged,
        DivineEngineParameterization,
        Test,
        SingleInstrument
    }
}
