/*
 * Builds a domain Instrument from its stored InstrumentEntity.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;

internal interface IInstrumentFactory {
    Instrument CreateInstrument(InstrumentEntity entity);
}
