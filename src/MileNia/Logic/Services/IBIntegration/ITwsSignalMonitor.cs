/*
 * Declares an internal interface that requires nothing of its implementers.
 */
namespace MileNia.Logic.Services.IBIntegration;

internal interface ITwsSignalMonitor
{
}
