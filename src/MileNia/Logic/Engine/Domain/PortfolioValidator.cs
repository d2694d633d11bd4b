using MileNia.Logic.DataAccess.Repositories;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// A portfolio name must not be empty nor taken by another stored portfolio.
/// </summary>
internal sealed class PortfolioValidator : IPortfolioValidator
{
    private readonly IPortfolioRepository portfolioRepository;

    internal PortfolioValidator(IPortfolioRepository portfolioRepository)
    {
        this.portfolioRepository = portfolioRepository;
    }

    /// <summary>
    /// Empty when the name is accepted, else why not.
    /// </summary>
    public string ValidatePortfolioName(string name, params Guid[] excludeGuids)
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            return "A portfolio needs a name.";
        }

        return portfolioRepository.GetPortfolios().Any(portfolio => !excludeGuids.Contains(portfolio.Guid) && portfolio.InternalEntity.Name == name)
            ? $"A portfolio named '{name}' exists already."
            : string.Empty;
    }
}
