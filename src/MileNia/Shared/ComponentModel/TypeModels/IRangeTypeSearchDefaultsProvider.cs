/*
 * Try-pattern lookup that returns whether range search defaults exist and outputs them.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IRangeTypeSearchDefaultsProvider<T>
   {
      bool TryGetDefaults(out RangeTypeSearchDefaults<T> defaults);
   }
}
