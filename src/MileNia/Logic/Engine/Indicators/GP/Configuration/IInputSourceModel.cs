/*
 * An input source model with descriptions and a selection weight. The weight is held as a
 * DoubleModel, beside the integer SelectionProbability it inherits.
 */
using MileNia.Shared.ComponentModel;
using MileNia.Shared.ComponentModel.TypeModels;

namespace MileNia.Logic.Engine.Indicators.GP.Configuration
{
    public interface IInputSourceModel : IInputSourceSelectionProbability
    {
        string Description { get; }
        string FirstDateDescription { get; }
        DoubleModel SelectionWeight { get; }
    }
}
