/*
 * Declares the contract for storing and managing strategies. It covers listing, lookup by id, file
 * import and export, creation, copying, deletion, reset and parent lookup. It also takes remote
 * updates of serialized licensed strategy entities through ISupportsRemoteUpdates, and
 * implementations are disposable.
 */
using OneOf;
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Services.RemoteData;

namespace MileNia.Logic.DataAccess.Repositories;

public interface IStrategyRepository : ISupportsRemoteUpdates<SerializedLicensedStrategyEntity>, IDisposable
{
    void Initialize();

    IEnumerable<IStrategy> GetStrategies();

    /// <summary>
    /// Narrows the result to strategies assignable to T, for callers that need one strategy kind
    /// only.
    /// </summary>
    IEnumerable<T> GetStrategies<T>() where T : IStrategy;

    /// <summary>
    /// Returns either the strategy or OneOf's NotFound marker, so a missing id is a normal result
    /// the caller must match on.
    /// </summary>
    OneOf<IStrategy, OneOf.Types.NotFound> GetStrategy(int strategyId);

    Task SerializeStrategyToFileAsync(IStrategy strategy, string filePath);

    IReadOnlyList<IStrategy> DeserializeStrategiesFromFile(string filePath, IFolder<IStrategy> targetFolder);

    /// <summary>
    /// Permission defaults to User, so system-level creation has to be asked for explicitly.
    /// </summary>
    IStrategy CreateStrategy(string name, StrategyType strategyType, IFolder<IStrategy> targetFolder, bool useDefaultMetaMLSettings, FolderEditPermission permission = FolderEditPermission.User);

    /// <summary>
    /// copyName is optional; the outcome comes back as a StrategyCopyResult rather than a bare
    /// strategy.
    /// </summary>
    StrategyCopyResult CopyStrategy(IStrategy strategy, string? copyName = null);

    void BulkDelete(IReadOnlyCollection<IStrategy> strategiesToDelete);

    Task DeleteStrategyAsync(IStrategy strategy);

    Task ResetStrategyAsync(IStrategy strategy);

    IEnumerable<IStrategy> GetParentStrategies(IStrategy strategy);

    Task ProcessSerializedLicensedStrategiesAsync();
}
