/*
 * Sends log messages through a private NLog LogFactory whose configuration is built in code. Info
 * and higher go to the console, and Debug and higher go to MileNia.log under the environment's
 * data path, both in the same layout. The synchronous methods pass straight to one logger named
 * MileNia. Each Async variant makes the synchronous call on the calling thread and returns an
 * already completed task. Disposing the instance disposes the factory and its targets.
 */
using MileNia.Shared;
using NLog;
using NLog.Config;
using NLog.Targets;

/// <summary>
/// Logs through NLog to the console and to MileNia.log in the data folder.
/// </summary>
internal sealed class AppLogger : IAppLogger, IDisposable
{
    /// <summary>
    /// Writes timestamp, uppercase level and message; only when an exception is attached does it
    /// append a newline and the exception's full ToString text.
    /// </summary>
    private const string Layout = "${longdate} ${level:uppercase=true} ${message}${onexception:${newline}${exception:format=tostring}}";

    /// <summary>
    /// Owned by this instance and kept so Dispose can release it; its rules apply only to loggers
    /// taken from this factory, not to NLog's global LogManager.
    /// </summary>
    private readonly LogFactory logFactory;
    private readonly Logger logger;

    internal AppLogger(IPBEnvironment environment)
    {
        var configuration = new LoggingConfiguration();
        // The console gets Info through Fatal, so Debug output reaches the file only.
        configuration.AddRule(LogLevel.Info, LogLevel.Fatal, new ConsoleTarget("console") { Layout = Layout });
        // The file gets Debug through Fatal; Trace matches neither rule, so Trace and TraceAsync
        // write nothing.
        configuration.AddRule(LogLevel.Debug, LogLevel.Fatal, new FileTarget("file") { FileName = Path.Combine(environment.DataPath, "MileNia.log"), Layout = Layout });
        // The configuration is assigned before the logger is taken, so the logger starts with
        // these rules.
        logFactory = new LogFactory { Configuration = configuration };
        logger = logFactory.GetLogger("MileNia");
    }

    public void Dispose() => logFactory.Dispose();

    /// <summary>
    /// The parameters are NLog format arguments, filled by position into placeholders such as "{0}"
    /// and "{1}".
    /// </summary>
    public void Fatal(string message, params object[] parameters) => logger.Fatal(message, parameters);
    public void Fatal(Exception exception, string message, params object[] parameters) => logger.Fatal(exception, message, parameters);
    public void Error(string message, params object[] parameters) => logger.Error(message, parameters);
    public void Error(Exception exception, string message, params object[] parameters) => logger.Error(exception, message, parameters);
    public void Warn(string message, params object[] parameters) => logger.Warn(message, parameters);
    public void Info(string message, params object[] parameters) => logger.Info(message, parameters);
    public void Debug(string message, params object[] parameters) => logger.Debug(message, parameters);
    public void Trace(string message, params object[] parameters) => logger.Trace(message, parameters);

    public Task FatalAsync(string message, params object[] parameters) => Logged(() => Fatal(message, parameters));
    public Task FatalAsync(Exception exception, string message, params object[] parameters) => Logged(() => Fatal(exception, message, parameters));
    public Task ErrorAsync(string message, params object[] parameters) => Logged(() => Error(message, parameters));
    public Task ErrorAsync(Exception exception, string message, params object[] parameters) => Logged(() => Error(exception, message, parameters));
    public Task WarnAsync(string message, params object[] parameters) => Logged(() => Warn(message, parameters));
    public Task InfoAsync(string message, params object[] parameters) => Logged(() => Info(message, parameters));
    public Task DebugAsync(string message, params object[] parameters) => Logged(() => Debug(message, parameters));
    public Task TraceAsync(string message, params object[] parameters) => Logged(() => Trace(message, parameters));

    /// <summary>
    /// The action runs before a task exists, so an exception from the log call is thrown by the
    /// Async method itself rather than stored in a returned task.
    /// </summary>
    private static Task Logged(Action log)
    {
        log();
        return Task.CompletedTask;
    }
}
