using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Messaging;

#nullable enable

/// <summary>
/// Event message to send and/or get an instrument.
/// </summary>
internal sealed class InstrumentMessage :
    IMessage
{
    /// <summary>
    /// Only the constructor assigns this, so all receivers see the instrument that was sent.
    /// </summary>
    private readonly IInstrument _instrument;

    //INSTANTIATION AND OTHER MAGIC
    // -----------------------------
    
    /// <summary>
    /// Instantiates a new instance of the <see cref="InstrumentMessage"/> class..
    /// </summary>
    internal InstrumentMessage(IInstrument instrument) => _instrument = instrument;


    //MESSAGE ARGUMENT(s)
    // -------------------
    
    /// <summary>
    /// Gets the instrument contained in the message.
    /// </summary>
    internal IInstrument Instrument => _instrument;
}
