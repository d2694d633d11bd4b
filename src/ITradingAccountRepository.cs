/*
 * Stores trading account entities: it lists, counts, creates, saves and deletes them,
 * asynchronously where the method returns a Task, and it returns a default account.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

internal interface ITradingAccountRepository
{
    event EventHandler<EventArgs> CountChanged;

    /// <summary>
    /// Gets all trading accounts
    /// </summary>
    IEnumerable<TradingAccountEntity> All();

    int Count();

    Task<TradingAccountEntity> CreateNewAccountAsync();
    Task SaveAsync(TradingAccountEntity account);
    Task DeleteAsync(TradingAccountEntity account);
    TradingAccountEntity GetDefaultAccount();
}
