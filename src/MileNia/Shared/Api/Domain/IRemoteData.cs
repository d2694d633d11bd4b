/*
 * A remote data payload held as a string and tagged with its RemoteDataType.
 */
using MileNia.Shared.Api;

namespace MileNia.Shared.Api.Domain
{
   public interface IRemoteData
   {
      int RemoteDataId { get; set; }
      RemoteDataType RemoteDataType { get; set; }
      string Data { get; set; }
   }
}
