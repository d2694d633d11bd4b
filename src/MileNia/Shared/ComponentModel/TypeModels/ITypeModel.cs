/*
 * The base type model, with a name, validity, enabled and visible flags, and errors grouped by
 * value or parameterization category. A typed form adds a settable Value.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface ITypeModel : IValidatedByCategory<ParameterizableTypeDataErrorCategory>
   {
      #region properties

      string Name { get; }

      bool IsValid { get; }
      bool IsEnabled { get; }

      bool IsVisible { get; }
      #endregion properties
   }

   public interface ITypeModel<T> : ITypeModel
   {
      #region properties

      T Value { get; set; }
      #endregion properties
   }
}
