namespace MileNia.Logic.DataAccess.Entities;

public sealed class TradingStrategyConfigurationEntity
{
}
