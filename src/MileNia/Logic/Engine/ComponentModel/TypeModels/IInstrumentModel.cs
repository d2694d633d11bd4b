/*
 * Instrument type model that is parameterizable and also selectable through InstrumentDescriptor
 * items. It holds the tested instrument ids, which UpdateFitnessResultsIndexData takes as input.
 * It yields selectable items for a set of instruments and the selected items, and maps an
 * instrument to an integer fitness result index.
 */
using System.Collections.Generic;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.ComponentModel.TypeModels;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.ComponentModel.TypeModels;

// Identified type can be equal or parent of concrete type
public interface IInstrumentModel : IParameterizableTypeModel<IInstrument>, ISelectableTypeModel<IInstrument, InstrumentDescriptor>
{
    IReadOnlyList<int> TestedInstrumentIds { get; }
    void UpdateFitnessResultsIndexData(IReadOnlyList<int> instrumentIds);
    IEnumerable<Selectable<InstrumentDescriptor>> GetSelectableItemsForSymbol(IReadOnlyList<IInstrument> instruments);
    IEnumerable<Selectable<InstrumentDescriptor>> GetSelectedItems();
    int GetFitnessResultIndex(IInstrument instrument);
}
