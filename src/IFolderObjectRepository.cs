using System.Collections.Generic;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Domain.Folders;

/// <summary>
/// Responsible for retrieval and persistence of folder objects.
/// </summary>
internal interface IFolderObjectRepository {

	/// <summary>Stores a folder object.</summary>
	void Save(FolderObjectEntity entity);

	/// <summary>Deletes folders matching the given id.</summary>
	void DeleteFolder(int folderId);

	/// <summary>Deletes folders matching the given ids.</summary>
	void DeleteFolders(IReadOnlyList<int> identifiers);

	/// <summary>Deletes folder object matching the given id.</summary>
	void DeleteObject(FolderCategory category, int objectId);

	/// <summary>Deletes folder object matching the given ids.</summary>
	void DeleteObjects(FolderCategory category, IReadOnlyList<int> identifiers);

	/// <summary>
	/// Filters by both folder and category; objects are keyed by category plus id, as the delete
	/// methods show.
	/// </summary>
	IEnumerable<FolderObjectEntity> All(int folderId, FolderCategory category);
}
