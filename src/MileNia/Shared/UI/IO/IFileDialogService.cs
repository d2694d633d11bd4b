/*
 * Shows an open or save dialog configured by title, extension, file type description and
 * directories, and awaits the supplied action with the chosen path; saving also takes an initial
 * file name.
 */
namespace MileNia.Shared.UI.IO;

public interface IFileDialogService
{
    Task PerformFileLoadActionAsync(string title, string defaultExtension, string fileTypeDescription, string initialDirectory, string defaultDirectory, Func<string, Task> fileLoadAction);
    Task PerformFileSaveActionAsync(string title, string defaultExtension, string fileTypeDescription, string initialDirectory, string defaultDirectory, string initialFileName, Func<string, Task> fileSaveAction);
}
