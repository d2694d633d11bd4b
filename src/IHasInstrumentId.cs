/// <summary>
/// Marks a type that carries a settable integer InstrumentId.
/// </summary>
internal interface IHasInstrumentId {
    int InstrumentId { get; set; }
}
