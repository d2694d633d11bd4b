/*
 * Translates remote instrument ids to local ids, with a plain form and a nullable form.
 */
namespace MileNia.Shared.Api.Serialization
{
   public interface IInstrumentMapper
   {
      int GetLocalInstrumentId(int remoteInstrumentId);
      int? GetNullableLocalInstrumentId(int? remoteInstrumentId);
   }
}
