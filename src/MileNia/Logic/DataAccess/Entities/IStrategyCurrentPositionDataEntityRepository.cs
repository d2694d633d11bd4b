using OneOf;
using MileNia.Logic.Common.Shared;
using MileNia.Logic.Engine.DataIO.Entities;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Describes a data repository for strategy current positions.
/// </summary>
public interface IStrategyCurrentPositionDataEntityRepository
{   
    /// <summary>
    /// Saves a set of strategy current position data.
    /// </summary>
    /// <param name="entity"></param>
    void Save(StrategyCurrentPositionDataEntity entity);
    
    /// <summary>
    /// Retrieves a strategy current position data entity for a given strategy strategy instrument ID.
    /// </summary>
    /// <param name="strategyInstrumentId"></param>
    /// <returns></returns>
    OneOf<StrategyCurrentPositionDataEntity, NotFound> SingleOrDefault(int strategyInstrumentId);

    /// <summary>
    /// Deletes all strategy current position data for a given strategy instrument ID.
    /// </summary>
    /// <param name="strategyInstrumentId"></param>
    void DeleteAll(int strategyInstrumentId);
}
