using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Messaging;

#nullable enable

/// <summary>
/// Event message to send and/or get a strategy from the search tree.
/// </summary>    
internal sealed class StrategyMessage :
    IMessage
{
    /// <summary>
    /// Readonly fixes only this reference, not the state of the strategy it points to.
    /// </summary>
    private readonly IStrategy _strategy;

    //INSTANTIATION AND OTHER MAGIC
    // -----------------------------

    /// <summary>
    /// Instantiates a new instance of the <see cref="StrategyMessage"/> class..
    /// </summary>
    internal StrategyMessage(IStrategy strategy) => _strategy = strategy;


    //MESSAGE ARGUMENT(s)
    // -------------------

    /// <summary>
    /// Gets the strategy contained in the message.
    /// </summary>
    internal IStrategy Strategy => _strategy;
}
