using System.Collections.Generic;
using MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Responsible for retrieval and persistence of folders.
/// </summary>
internal interface IFolderRepository {

	/// <summary>Stores a folder.</summary>
	void Save(FolderEntity entity);

	/// <summary>Deletes folders matching the given id</summary>
	int BulkDelete(IReadOnlyList<int> identifiers);

	/// <summary>Deletes folder matching the given id</summary>
	void Delete(int folderId);

	/// <summary>
	/// Takes no filter, so every stored folder is returned.
	/// </summary>
	IEnumerable<FolderEntity> All();
}
