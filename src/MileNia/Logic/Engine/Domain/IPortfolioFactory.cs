/*
 * Builds an IPortfolio domain object from a stored PortfolioEntity.
 */
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.Domain;

public interface IPortfolioFactory
{
    IPortfolio CreatePortfolio(PortfolioEntity entity);
}
