/*
 * Logging contract with one method per level, from Fatal down to Trace, each taking a message and
 * params arguments. Every method has an async twin that returns a Task. Only Fatal and Error, in
 * both their sync and async forms, have overloads that take an exception.
 */
using System;
using System.Threading.Tasks;
using NLog;

public interface IAppLogger
{
    void Fatal(string message, params object[] parameters);
    void Fatal(Exception exception, string message, params object[] parameters);
    void Error(string message, params object[] parameters);
    void Error(Exception exception, string message, params object[] parameters);
    void Warn(string message, params object[] parameters);
    void Info(string message, params object[] parameters);
    void Debug(string message, params object[] parameters);
    void Trace(string message, params object[] parameters);
    /// <summary>
    /// The async methods mirror the sync set one for one, so adding a level means adding both
    /// forms.
    /// </summary>
    Task FatalAsync(string message, params object[] parameters);
    Task FatalAsync(Exception exception, string message, params object[] parameters);
    Task ErrorAsync(string message, params object[] parameters);
    Task ErrorAsync(Exception exception, string message, params object[] parameters);
    Task WarnAsync(string message, params object[] parameters);
    Task InfoAsync(string message, params object[] parameters);
    Task DebugAsync(string message, params object[] parameters);
    Task TraceAsync(string message, params object[] parameters);
}
