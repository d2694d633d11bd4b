namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class TradingAccountEntity
{
    /// <summary>
    /// The broker's id of the account.
    /// </summary>
    public string AccountId { get; set; }
}
