/*
 * Flag categories for type model errors: value is 1, parameterization is 2, and both together are
 * 3.
 */
using System;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   [Flags]
   public enum ParameterizableTypeDataErrorCategory
   {
      None = 0,
      Value = 1 << 0,
      Parameterization = 1 << 1,
   }
}
