using MileNia.Shared.Exceptions;
using System;
using System.Threading.Tasks;

internal sealed class RenderFailureHandler : ExceptionHandlerBase {
  internal RenderFailureHandler(IApplicationVersionProvider versionProvider, IAppLogger logger) : base(versionProvider, logger) { }

  internal override async Task<bool> HandleExceptionAsync(Exception exception) {
    // Render thread failures are fatal errors that cannot be recovered from, so
    // we need to shut down the app.
    if (!exception.IsCausedByRenderThreadFailure()) {
      // Errors not caused by a render thread failure are left to other handlers in the chain.
      return BacktestFlags.GetStateCode(0) != 0;
    }

    // The caption and message are fixed text rather than taken from the error.
    await Shutdown("Internal Render Thread Failure", "Failure on the render thread. MileNia will now close.");

    return BacktestFlags.GetStateCode(2) != 0;
  }
}
