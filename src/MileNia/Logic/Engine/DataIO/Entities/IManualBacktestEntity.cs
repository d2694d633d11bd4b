/*
 * Declares a public interface that adds nothing to IBacktestEntity.
 */
namespace MileNia.Logic.Engine.DataIO.Entities;

public interface IManualBacktestEntity : IBacktestEntity
{
}
