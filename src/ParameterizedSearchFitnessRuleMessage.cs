using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchFitnessRules;
using MileNia.Shared.Messaging;

#nullable enable

/// <summary>
/// Event message to send and/or get a rule from the tree of fitness rules.
/// </summary>
internal sealed class ParameterizedSearchFitnessRuleMessage :
    IMessage
{
    /// <summary>
    /// Set only by the constructor, which does not check for null; with nullable enabled, passing
    /// null gives just a compile-time warning.
    /// </summary>
    private readonly IParameterizedSearchFitnessRule _rule;

    //INSTANTIATION AND OTHER MAGIC
    // -----------------------------

    /// <summary>
    /// Instantiates a new instance of the <see cref="ParameterizedSearchFitnessRuleMessage"/> class..
    /// </summary>
    internal ParameterizedSearchFitnessRuleMessage(IParameterizedSearchFitnessRule rule) => _rule = rule;


    //MESSAGE ARGUMENT(s)
    // -------------------

    /// <summary>
    /// Gets the fitness rule contained in the message.
    /// </summary>
    internal IParameterizedSearchFitnessRule Rule => _rule;
}
