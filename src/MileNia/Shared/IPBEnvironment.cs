using System.Linq;

namespace MileNia.Shared
{
    /// <summary>
    /// Describes basic informatico about where the application is running at.
    /// </summary>
    public interface IPBEnvironment
    {
        string Host { get; }

        /// <summary>
        /// Gets the directory where the application was launched from.
        /// </summary>
        string ApplicationRoot { get; }

        /// <summary>
        /// Gets the path to where the data folder is located at.
        /// </summary>
        string DataPath { get; }

        /// <summary>
        /// The name of the machine the application runs on.
        /// </summary>
        string MachineName { get; }
    }
}
