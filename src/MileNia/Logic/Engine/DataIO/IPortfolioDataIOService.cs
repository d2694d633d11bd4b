/*
 * Persists portfolios and converts between entities and domain objects. Save stores a
 * PortfolioEntity. IdentifyPortfolios has two overloads, one keyed by an array of Guids and one by
 * existing entities, and both yield entities. GetPortfolios turns entities into IPortfolio
 * objects, while GetManagedPortfolios returns domain portfolios without any input.
 */
using System.Collections.Generic;
using System.Data.Common;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Data;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Shared;
using MileNia.Logic.Engine.Optimization;
using MileNia.Logic.Engine.Serialization;
using MileNia.Logic.Engine.Trading;
using System;
using OneOf;
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.DataTransferObjects;

namespace MileNia.Logic.Engine.DataIO;

public interface IPortfolioDataIOService
{
    void Save(PortfolioEntity portfolioEntity);
    IEnumerable<PortfolioEntity> IdentifyPortfolios(Guid[] portfolioGuids);
    IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<PortfolioEntity> portfolios);
    IEnumerable<IPortfolio> GetPortfolios(IEnumerable<PortfolioEntity> portfolios);
    IEnumerable<IPortfolio> GetManagedPortfolios();
}
