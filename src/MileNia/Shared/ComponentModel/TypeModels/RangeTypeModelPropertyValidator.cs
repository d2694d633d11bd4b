/*
 * Validates a comparable struct value and returns a string.
 */
using System;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public delegate string RangeTypeModelPropertyValidator<in T>(T value) where T : struct, IComparable;
}
