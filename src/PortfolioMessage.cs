using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Messaging;

#nullable enable

/// <summary>
/// Event message to send and/or get a portfolio.
/// </summary>
internal sealed class PortfolioMessage :
    IMessage
{
    /// <summary>
    /// Nullable annotations only warn; a null passed to the constructor is stored unchecked.
    /// </summary>
    private readonly IPortfolio _portfolio;

    //INSTANTIATION AND OTHER MAGIC
    // -----------------------------

    /// <summary>
    /// Instantiates a new instance of the <see cref="PortfolioMessage"/> class..
    /// </summary>
    internal PortfolioMessage(IPortfolio portfolio) => _portfolio = portfolio;


    //MESSAGE ARGUMENT(s)
    // -------------------

    /// <summary>
    /// Gets the portfolio contained in the message.
    /// </summary>
    internal IPortfolio Portfolio => _portfolio;
}
