/*
 * A licensed strategy identified by a Guid and tied to a product feature and its version. It holds
 * serialized content, a folder and a deletion flag.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface ILicensedStrategy
   {
      Guid Guid { get; set; }
      int ProductFeatureId { get; set; }
      int ProductFeatureVersion { get; set; }
      string SerializedData { get; set; }
      string Folder { get; set; }
      bool IsDeleted { get; set; }
   }
}
