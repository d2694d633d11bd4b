/*
 * Modes of a type model, implicitly numbered 0 to 2.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{

   public enum TypeModelMode
   {
      Default,
      ReadOnly,
      Parameterizable,
   }
}
