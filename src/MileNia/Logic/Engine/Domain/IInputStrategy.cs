/*
 * Weighted input strategy: change-notifying, with a settable integer weight and its backing
 * entity.
 */
using System.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.Domain;

public interface IInputStrategy : INotifyPropertyChanged
{
    IStrategyBasic Strategy { get; }
    int Weight { get; set; }
    InputStrategyEntity InternalEntity { get; }
}
