/*
 * Handles modified remote data responses of one remote data type and exposes a description of that
 * data.
 */
using System.Threading.Tasks;
using MileNia.Shared.Api;

internal interface IRemoteDataHandler
{
    RemoteDataType RemoteDataType { get; }
    string DataDescription { get; }
    Task HandleAsync(ModifiedRemoteDataResponse response);
}
