/*
 * A settable flag that marks whether an object has changes.
 */
namespace MileNia.Shared.ComponentModel
{
   public interface IChangeable
   {
      bool HasChanges { get; set; }
   }
}
