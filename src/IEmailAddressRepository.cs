using System.Collections.Generic;
using System.Threading.Tasks;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Shared.SQLite.Data;

/// <summary>
/// Responsible for retrieval and persistence of Email instances.
/// </summary>
internal interface IEmailAddressRepository : IEntityMemoryRepository<EmailAddressEntity, string> {
	/// <summary>Replaces all entities in the repository</summary>
	Task ReplaceAllWithAsync(IEnumerable<string> values);
}
