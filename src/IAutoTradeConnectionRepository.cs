/*
 * Stores auto-trade connection entities, with synchronous reads and an asynchronous save.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.Engine.DataIO.Entities;

internal interface IAutoTradeConnectionRepository {
	AutoTradeConnectionEntity FirstOrDefault();
	ICollection<AutoTradeConnectionEntity> All();
	Task SaveAsync(AutoTradeConnectionEntity entity);
}
