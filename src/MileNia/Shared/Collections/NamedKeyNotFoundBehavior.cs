/*
 * Chooses between returning the default value and throwing an exception when a named key is
 * missing.
 */
namespace MileNia.Shared.Collections
{
   public enum NamedKeyNotFoundBehavior
   {
      ReturnDefault,
      ThrowException
   }
}
