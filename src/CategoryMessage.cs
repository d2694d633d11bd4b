using MileNia.Logic.Search;
using MileNia.Shared.Messaging;

#nullable enable

/// <summary>
/// Event message to send and/or get a search category from the search tree.
/// </summary>    
internal sealed class CategoryMessage :
    IMessage
{
    /// <summary>
    /// Set only by the constructor and never reassigned, so every receiver reads the same category
    /// the sender put in.
    /// </summary>
    private readonly SearchEngineResultCategory _category;

    //INSTANTIATION AND OTHER MAGIC
    // -----------------------------

    /// <summary>
    /// Instantiates a new instance of the <see cref="CategoryMessage"/> class..
    /// </summary>
    internal CategoryMessage(SearchEngineResultCategory category) => _category = category;


    //MESSAGE ARGUMENT(s)
    // -------------------

    /// <summary>
    /// Gets the search category contained in the message.
    /// </summary>
    internal SearchEngineResultCategory Category => _category;
}
