/*
 * Persistence for strategies and their live position state. Strategies and strategy instruments
 * are saved from entities, and a strategy instrument is resolved from a StrategyEntity. Generation
 * strategy and generation summary records are saved asynchronously, so callers must await the
 * returned tasks. Current positions are read by strategy id as a read-only list, while position
 * groups come back as a mutable IList. SetStrategyCurrentPositions takes positions as a whole
 * list, groups are saved one at a time, and each position or group can be archived individually.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Shared.Algorithms.Optimization;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Data;
using MileNia.Shared.Data.Dapper;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Shared;
using MileNia.Logic.Engine.Optimization;
using MileNia.Logic.Engine.Serialization;
using MileNia.Logic.Engine.Strategies;
using MileNia.Logic.Engine.Trading;
using MileNia.Logic.Engine.Util;
using System.Threading.Tasks;
using MileNia.Shared.ComponentModel.TypeModels.ParameterSet;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.DataTransferObjects;

namespace MileNia.Logic.Engine.DataIO;

public interface IStrategyDataIOService
{
    void Save(StrategyEntity strategyEntity);
    IStrategyInstrument GetStrategyInstrument(StrategyEntity entity);
    void SaveStrategyInstrument(InstrumentEntity instrumentEntity);
    Task SaveGenerationStrategyAsync(ParameterizedBacktestGenerationStrategyEntity entity);
    Task SaveGenerationSummaryAsync(ParameterizedBacktestGenerationSummaryEntity entity);
    void ResetHistoricEodData(IStrategy strategy);
    IReadOnlyList<StrategyCurrentPositionEntity> GetStrategyCurrentPositions(int strategyId);
    IList<StrategyCurrentPositionGroupEntity> GetStrategyCurrentPositionGroups(int strategyId);
    void SetStrategyCurrentPositions(IReadOnlyList<StrategyCurrentPositionEntity> positions);
    void SaveStrategyCurrentPositionGroup(StrategyCurrentPositionGroupEntity group);
    void ArchiveStrategyCurrentPosition(StrategyCurrentPositionEntity position);
    void ArchiveStrategyCurrentPositionGroup(StrategyCurrentPositionGroupEntity group);
}
