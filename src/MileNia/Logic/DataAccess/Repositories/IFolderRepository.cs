using Caliburn.Micro;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Domain.Folders;

namespace MileNia.Logic.DataAccess.Repositories
{
    /// <summary>
    /// Describes a data repository for Folders of elements.  A folder may contain one or more
    /// of another folder to represent a tree structure.  See <see cref="IFolder"/> for more information.
    /// </summary>
    public interface IFolderRepository
    {
        /// <summary>
        /// Initializes the repository during startup
        /// </summary>
        void Initialize();

        /// <summary>
        /// Creates a new <see cref="IFolder{TElement}"/> with a custom potential element type in the specified folder.  This method restricts
        /// creation of subfolders only when the permission is set to <see cref="FolderEditPermission.User"/>.  For internal application use
        /// it is possible to provide the <see cref="FolderEditPermission.Application"/> to bypass this restriction.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="parentFolder"></param>
        /// <param name="description"></param>
        /// <param name="permission"></param>
        /// <returns>
        /// Returns the newly created <see cref="IFolder{TElement}"/> of type <see cref="TElement"/> if successful,
        /// <see cref="ErrorCodes.UnableToCreateFolder"/> if the folder could not be created or
        /// <see cref="ErrorCodes.AttemptedCreatingSubfolderInProtectedFolder"/> if the parentFolder is not editable.
        /// </returns>
        IFolder<TElement> Create<TElement>(string name, IFolder<TElement> parentFolder = null, string description = null,
            FolderEditPermission permission = FolderEditPermission.User)
            where TElement : IElement;

        /// <summary>
        /// Creates a new <see cref="IFolder"/> with any potential element type in the specified folder.  This method restricts
        /// creation of subfolders only when the permission is set to <see cref="FolderEditPermission.User"/>.  For internal application use
        /// it is possible to provide the <see cref="FolderEditPermission.Application"/> to bypass this restriction.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="parentFolder"></param>
        /// <param name="description"></param>
        /// <param name="permission"></param>
        /// <returns>The newly created folder if successful, Error.UnableToCreateFolder if the folder could not be created or Error.AttemptedCreatingSubfolderInProtectedFolder if the parentFolder is not editable.</returns>
        IFolder Create(string name, IFolder parentFolder,
            string description = null, FolderEditPermission permission = FolderEditPermission.User);

        /// <summary>
        /// Ensures that the folder path exists, creating each intermediate folder along the way with the specified desired permission level.
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="permission"></param>
        /// <returns>
        /// Returns the <see cref="IFolder{TElement}"/> if the folder was found or could be created,
        /// <see cref="ErrorCodes.InvalidFolderPath"/> if the folder path couldn't be parsed, or
        /// <see cref="ErrorCodes.UnableToCreateFolder"/> if the folder could't be created for an unknown reason.
        /// </returns>
        IFolder<TElement> EnsurePath<TElement>(string folderPath, FolderEditPermission permission = FolderEditPermission.User)
            where TElement : IElement;

        /// <summary>
        /// Gets the top-level <see cref="IFolder{TElement}"/> instances in the repository for a given type.
        /// </summary>
        /// <typeparam name="TElement"></typeparam>
        /// <returns>
        /// A list of 
        /// <see cref="IFolder{TElement}"/>.
        /// </returns>
        IEnumerable<IFolder<TElement>> GetFirstGeneration<TElement>() where TElement : IElement;

        /// <summary>
        /// Gets the top-level <see cref="IFolder"/> instances in the repository.
        /// </summary>
        /// <returns>
        /// A list of
        /// <see cref="IFolder"/>.
        /// </returns>
        IEnumerable<IFolder> GetFirstGeneration(FolderType type);

        /// <summary>
        /// Gets all folders in the repository.
        /// </summary>
        /// <typeparam name="TElement"></typeparam>
        /// <returns>A list of <see cref="IFolder{TElement}" />.</returns>
        IEnumerable<IFolder<TElement>> GetAll<TElement>() where TElement : IElement;

        /// <summary>
        /// Finds the folder containing a specifc element.
        /// </summary>
        /// <typeparam name="TElement"></typeparam>
        /// <param name="element"></param>
        /// <returns>Returns an instance of <see cref="IFolder{TElement}"/> if found.</returns>
        IFolder<TElement> Find<TElement>(TElement element) where TElement : IElement;

        /// <summary>
        /// Finds the folder associated with a specific id.
        /// </summary>
        /// <typeparam name="TElement"></typeparam>
        /// <param name="folderId"></param>
        /// <returns>Returns an instance of <see cref="IFolder{TElement}"/> if found.</returns>
        IFolder<TElement> Find<TElement>(int folderId) where TElement : IElement;

        /// <summary>
        /// Finds the folder associated with a specific folder path.
        /// </summary>
        /// <typeparam name="TElement"></typeparam>
        /// <param name="folderPath"></param>
        /// <returns>Returns an instance of <see cref="IFolder{TElement}"/> if found.</returns>
        IFolder<TElement> Find<TElement>(string folderPath) where TElement : IElement;

        /// <summary>
        /// Remove all occurrences of the given elements inside any folders that they exist inside.
        /// </summary>
        /// <param name="elements"></param>
        void Remove<TElement>(IEnumerable<TElement> elements) where TElement : IElement;
    }
}
