/*
 * A CSV list column that exposes one typed value to get and set.
 */
namespace MileNia.Shared.Collections
{
   public interface ICsvListColumn<T>
   {
      T GetValue();
      void SetValue(T value);
   }
}
