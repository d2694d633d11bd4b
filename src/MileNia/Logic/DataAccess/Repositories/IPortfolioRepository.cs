using System;
using Caliburn.Micro;
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Services.RemoteData;
using OneOf;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.DataAccess.Repositories
{
    /// <summary>
    /// Describes a repository for all portfolios in the system.
    /// </summary>
    public interface IPortfolioRepository : ISupportsRemoteUpdates<PortfolioEntity>, IDisposable
    {
        /// <summary>
        /// Initializes the repository from user settings during app startup.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Serializes all portfolios and their properties into JSON.
        /// </summary>
        /// <param name="portfolios"></param>
        string SerializePortfolios(List<IPortfolio> portfolios);

        /// <summary>
        /// Serializes all portfolios and their properties into JSON.
        /// </summary>
        /// <param name="portfolios"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        Task SerializePortfoliosToFileAsync(List<IPortfolio> portfolios, string filePath);

        /// <summary>
        /// Given a list of portfolio guids from a claims list, this method will determine which of them exist in the ApplicationContext.
        /// </summary>
        /// <param name="portfolioGuids"></param>
        /// <returns></returns>
        IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<Guid> portfolioGuids);

        /// <summary>
        /// Given a list of portfolio entities from a claims list, this method will determine which of them exist in the ApplicationContext.
        /// </summary>
        /// <param name="portfolioEntities"></param>
        /// <returns></returns>
        IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<PortfolioEntity> portfolioEntities);     

        /// <summary>
        /// Find a specific portfolio by unique identifier.
        /// </summary>
        /// <param name="portfolioGuid"></param>
        /// <returns></returns>
        OneOf<IPortfolio, NotFound> GetPortfolio(Guid portfolioGuid);

        /// <summary>
        /// Identifies the portfolios based on a set of portfolio entities.
        /// </summary>
        /// <param name="portfolioEntities"></param>
        /// <returns></returns>
        IEnumerable<IPortfolio> GetPortfolios(IEnumerable<PortfolioEntity> portfolioEntities);

        /// <summary>
        /// Gets all portfolios, generally to be displayed to the user.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IPortfolio> GetPortfolios();

        /// <summary>
        /// Returns a list of the portfolios that are managed by the user.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IPortfolio> GetManagedPortfolios();

        /// <summary>
        /// Deserializes a list of portfolios from a file and persists them to the repository.
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="targetFolder"></param>
        /// <returns>Returns the newly added portfolios.</returns>
        IReadOnlyList<IPortfolio> AddNewPortfoliosFromFile(string filePath, IFolder<IPortfolio> targetFolder);

        /// <summary>
        /// Constructs a new portfolio with supplied name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="permission"></param>
        /// <param name="targetFolder"></param>
        /// <returns>Returns the newly created portfolio.</returns>
        IPortfolio CreatePortfolio(string name, IFolder<IPortfolio> targetFolder, FolderEditPermission permission = FolderEditPermission.User);
                
        /// <summary>
        /// Creates a portfolio with a supplied instrument if it doesn't already exist.
        /// </summary>
        /// <param name="instrument"></param>
        /// <param name="targetFolder"></param>
        /// <returns></returns>
        IPortfolio GetOrAddSingleInstrumentPortfolio(IInstrument instrument, IFolder<IPortfolio> targetFolder = null);

        /// <summary>
        /// Deletes a portfolio.
        /// </summary>
        /// <param name="portfolio"></param>
        void DeletePortfolio(IPortfolio portfolio);

        /// <summary>
        /// Merges a list of portfolios to a target portfolio.  There are no side effects on the portfolios to be merged.
        /// </summary>
        /// <param name="targetPortfolio"></param>
        /// <param name="portfoliosToMerge"></param>
        void MergePortfolios(IPortfolio targetPortfolio, IEnumerable<IPortfolio> portfoliosToMerge);

        /// <summary>
        /// Copies a portfolio and all associated elements and adds them to the repository.
        /// </summary>
        /// <param name="portfolio"></param>
        /// <returns>Returns the newly created portfolio.</returns>
        IPortfolio CopyPortfolio(IPortfolio portfolio);

        /// <summary>
        /// Gets the number of portfolios that contain stale user managed elements.
        /// </summary>
        /// <returns></returns>
        int GetInvalidUserManagedPortfolioCount();
    }
}
