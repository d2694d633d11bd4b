/*
 * Validates a portfolio name, treating any Guids passed in as exclusions.
 */
using System;

namespace MileNia.Logic.Engine.Domain;

public interface IPortfolioValidator
{
    string ValidatePortfolioName(string name, params Guid[] excludeGuids);
}
