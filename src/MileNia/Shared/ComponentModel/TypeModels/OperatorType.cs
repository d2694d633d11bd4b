/*
 * Minus and Plus operators, numbered 1 and 2 explicitly.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public enum OperatorType
   {
      Minus = 1,
      Plus = 2
   }
}
