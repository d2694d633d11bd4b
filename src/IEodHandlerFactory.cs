using MileNia.Logic.Engine.Domain;

/// <summary>
/// Describes a factory for end of day data handlers.
/// </summary>
internal interface IEodHandlerFactory
{
    /// <summary>
    /// Builds a per-instrument handler that is invoked with adjusted end of day data.
    /// </summary>
    Action<IOhlcvAdjusted> CreateHandleEodDataMethod(IInstrument instrument);
}
