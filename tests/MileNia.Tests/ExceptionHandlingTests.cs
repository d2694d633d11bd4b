/*
 * Drives the exception reporting service of a fresh application context kept in a temporary
 * folder. Console error output is captured in a StringWriter and console input is swapped per
 * test; both are restored on dispose. ExceptionReport-* files in the data folder show which errors
 * reach the final reporting step.
 */
using System.Runtime.InteropServices;
using Microsoft.Data.Sqlite;
using MileNia.Logic.Context;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Exceptions;
using MileNia.Shared.SQLite;

public sealed class ExceptionHandlingTests : IDisposable
{
    /// <summary>
    /// The offer to vacuum the store. The tests count how often it was written.
    /// </summary>
    private const string VacuumMessage = "My database file is full!";

    private readonly string dataPath = Directory.CreateTempSubdirectory("milenia-").FullName;
    private readonly ApplicationContext context;
    private readonly StringWriter errorOutput = new();
    private readonly TextWriter originalError = Console.Error;
    private readonly TextReader originalInput = Console.In;

    public ExceptionHandlingTests()
    {
        context = ApplicationContext.Create(new PBEnvironment("127.0.0.1", dataPath));
        Console.SetError(errorOutput);
    }

    public void Dispose()
    {
        Console.SetError(originalError);
        Console.SetIn(originalInput);
        context.Dispose();
        Directory.Delete(dataPath, true);
    }

    private Task HandleAsync(Exception exception) => context.Resolve<IExceptionReportingService>().HandleUnhandledExceptionAsync(exception);

    private string[] ReportFiles => Directory.GetFiles(dataPath, "ExceptionReport-*");

    [Fact]
    public async Task WrappedFatalKnownErrorShutsDownWithItsOwnCaptionAndMessage()
    {
        var fatal = new FatalKnownException("Licence store damaged", "MileNia cannot read its licence store.");

        // The fatal error sits two levels deep, inside an aggregate inside an invalid operation,
        // and is still found.
        await HandleAsync(new InvalidOperationException("outer", new AggregateException(new TimeoutException(), fatal)));

        Assert.Contains($"Licence store damaged{Environment.NewLine}MileNia cannot read its licence store.", errorOutput.ToString());
        // ShutdownRequested is static, so once set it stays set for the rest of the process.
        Assert.True(ExceptionHandlerBase.ShutdownRequested.IsCancellationRequested);
        Assert.Empty(ReportFiles);
    }

    [Fact]
    public async Task RenderThreadFailureShutsDownWithTheFixedText()
    {
        // A COM error with this code and message.
        await HandleAsync(new COMException("UCEERR_RENDERTHREADFAILURE", unchecked((int)0x88980406)));

        Assert.Contains("Internal Render Thread Failure", errorOutput.ToString());
        Assert.Contains("Failure on the render thread. MileNia will now close.", errorOutput.ToString());
        Assert.Empty(ReportFiles);
    }

    [Fact]
    public async Task FullDiskAndSqliteFullAreHandledAndVacuumTheStoreWhenTheUserAgrees()
    {
        var store = context.Resolve<SqliteDataStore>();
        store.Open();
        // A 100000-character record is saved and deleted, leaving free pages in the file that a
        // vacuum can reclaim.
        await store.SaveAllAsync("SystemSetting", [new string('x', 100_000)], _ => "Large");
        store.Delete("SystemSetting", "Large");
        var file = new FileInfo(Path.Combine(dataPath, SqliteDataStore.FileName));
        var sizeBefore = file.Length;
        // Two answers: "n" for the first offer and "y" for the second.
        Console.SetIn(new StringReader($"n{Environment.NewLine}y{Environment.NewLine}"));

        // A disk-full IO error wrapped in another exception. The answer is "n", so the file keeps
        // its size.
        await HandleAsync(new Exception("save failed", new IOException("There is not enough space on the disk.", unchecked((int)0x80070070))));
        file.Refresh();
        Assert.Equal(sizeBefore, file.Length);
        // SQLite code 13 is SQLITE_FULL. The answer is "y", and the vacuum shrinks the file.
        await HandleAsync(new SqliteWrapperException(new SqliteException("database or disk is full", 13)));

        // Splitting on the text gives one more piece than its occurrences, so the offer was made
        // twice.
        Assert.Equal(2, errorOutput.ToString().Split(VacuumMessage).Length - 1);
        Assert.Empty(ReportFiles);
        file.Refresh();
        Assert.True(file.Length < sizeBefore);
    }

    [Fact]
    public async Task OtherErrorsPassTheWholeChainAndAreReportedToAFile()
    {
        // SQLite code 14 (SQLITE_CANTOPEN) gets no vacuum offer and ends in a report file, as does
        // the plain error.
        await HandleAsync(new SqliteWrapperException(new SqliteException("unable to open database file", 14)));
        await HandleAsync(new InvalidOperationException("Something unexpected"));

        Assert.DoesNotContain(VacuumMessage, errorOutput.ToString());
        Assert.Equal(2, ReportFiles.Length);
        Assert.Contains(ReportFiles, file => File.ReadAllText(file).Contains("Something unexpected"));
    }

    [Fact]
    public async Task AnErrorReportThatCannotBeSentIsSavedToAFile()
    {
        // No web service runs in this class, so sending returns false and the report is written to
        // a file instead.
        Assert.False(await context.Resolve<IExceptionReportingService>().SendExceptionToWebServiceAsync(new InvalidOperationException("Result builder failed")));

        Assert.Contains("Result builder failed", File.ReadAllText(Assert.Single(ReportFiles)));
    }
}
