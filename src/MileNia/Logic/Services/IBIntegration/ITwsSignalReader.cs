/*
 * Declares an internal interface with no members for implementers to provide.
 */
namespace MileNia.Logic.Services.IBIntegration;

internal interface ITwsSignalReader
{
}
