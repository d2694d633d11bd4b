using System.Collections.Generic;
using System.Threading.Tasks;

namespace MileNia.Logic.Services.RemoteData
{
    /// <summary>
    /// Describes a repository that supports updates based on remote data.
    /// </summary>
    public interface ISupportsRemoteUpdates<in T>
    {
        /// <summary>
        /// Applies a batch of remote updates to the repository.
        /// </summary>
        Task UpdateRepositoryAsync(IReadOnlyList<T> remoteUpdates);
    }
}
