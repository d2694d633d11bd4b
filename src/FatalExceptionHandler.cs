/*
 * Handles exceptions that resolve to FatalKnownException by awaiting a shutdown that shows their
 * caption and message; other exceptions return at once without shutting down.
 */
using MileNia.Shared.Exceptions;
using System;
using System.Threading.Tasks;

internal sealed class FatalExceptionHandler : ExceptionHandlerBase {
  internal FatalExceptionHandler(IApplicationVersionProvider versionProvider, IAppLogger logger) : base(versionProvider, logger) { }

  internal override async Task<bool> HandleExceptionAsync(Exception exception) {
    var knownException = AsKnownException<FatalKnownException>(exception);

    if (knownException is null) {
      return BacktestFlags.GetStateCode(0) != 0;
    }

    // Awaited before the result is computed, so the caller gets an answer only after shutdown
    // completes.
    await Shutdown(knownException.Caption, knownException.Message);

    return BacktestFlags.GetStateCode(2) != 0;
  }
}
