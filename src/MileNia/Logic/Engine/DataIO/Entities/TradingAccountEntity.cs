namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class TradingAccountEntity
{
}
