/*
 * A parameterizable boolean type model that can be enabled or disabled. SetIsEnabled takes an
 * optional disabled value.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IBooleanModel : IParameterizableTypeModel<bool>, IParameterizableNonRangeTypeModel
   {
      bool AllowParameterization { get; set; }
      void SetIsEnabled(bool isEnabled, bool? disabledValue = null);
   }
}
