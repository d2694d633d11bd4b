/*
 * How a value is compared against bounds, numbered 0 to 4 explicitly.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public enum ComparisonType
   {
      Between = 0,
      LessThan = 1,
      GreaterThan = 2,
      NotBetween = 3,
      EqualTo = 4
   }
}
