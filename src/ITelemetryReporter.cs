/*
 * Sends a usage telemetry report asynchronously.
 */
using System.Threading.Tasks;

internal interface ITelemetryReporter
{
    Task ReportUsageTelemetryAsync();
}
