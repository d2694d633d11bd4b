/*
 * Recognises exceptions from a full disk or a SQLite error with code 13, asks whether to vacuum
 * the database and runs the vacuum if the dialog returns true. Recognised exceptions count as
 * handled even if the vacuum is declined or fails, while any others return false.
 */
using System;
using System.Threading.Tasks;
using MileNia.Shared.Exceptions;
using MileNia.Shared.SQLite;

internal sealed class FullDiskExceptionHandler : ExceptionHandlerBase
{
    private readonly SqliteDataStore store;

    internal FullDiskExceptionHandler(IApplicationVersionProvider versionProvider, IAppLogger logger, SqliteDataStore store) : base(versionProvider, logger)
    {
        this.store = store;
    }

    internal override async Task<bool> HandleExceptionAsync(Exception exception)
    {
        if (IsExceptionSupported(exception))
        {
            // Only a true result from the dialog leads to Vacuum, so a false result skips
            // compaction but still reports the exception as handled.
            if (await ShowErrorMessageAsync(@"My database file is full! To resolve this issue, I need to vacuum my database.
Would you like me to vacuum my database?", @"This will compact my database files into
the smallest size possible, making more space
on your computer's hard drive."))
            {
                try
                {
                    store.Vacuum();
                }
                catch (SqliteWrapperException)
                {
                    // A disk too full for the vacuum leaves the store as it was.
                }
            }

            return true;
        }

        return false;
    }

    private static bool IsExceptionSupported(Exception exception)
    {
        if (exception.IsCausedByFullDisk())
        {
            return true;
        }

        // This runs only when the full-disk check fails. A SQLite wrapper exception is accepted
        // only with code 13, and any other code is rejected.
        var sqliteException = ExceptionHandlerBase.AsKnownException<SqliteWrapperException>(exception);
        if (sqliteException != null)
        {
            return sqliteException.SqliteErrorCode == 13;
        }

        return false;
    }
}
