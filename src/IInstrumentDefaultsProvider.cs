/*
 * Gives one default instrument, and the default instruments for a search with the given options.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Domain;

internal interface IInstrumentDefaultsProvider
{
    IInstrument GetDefault();
    IEnumerable<IInstrument> GetSearchDefaults(InstrumentSearchOptions options);
}
