/*
 * Outcomes of registering a cloud backtest; values run 0, 1, then 3 through 6.
 */
namespace MileNia.Shared.Api
{
    public enum CloudBacktestRegistrationResultType
    {
        RegistrationSuccessful,
        QueueIsFull,
        ComputeCreditsTooLow = 3,
        RandomSearchNotSupported,
        FreeMonthlyComputeCreditsCapExceeded,
        RegistrationFailedDueToUnhandledException
    }
}
