/*
 * A range over an ordered enum: a comparison type model with lower and upper bound models. A
 * non-generic base covers common handling, and a generic form adds the typed bounds.
 * IOrderedEnumRange is a plain covariant view of the range.
 */
using System;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IOrderedEnumRangeModel : IParameterizableMultiTypeModel, IDisposable
   {
      #region properties

      string ParameterizationValuesAbstractDescription { get; }

      EnumModel<ComparisonType> RangeType { get; }
      #endregion properties

      #region methods

      void SortBounds();
      #endregion methods
   }

   /// <summary>
   /// TEnum must be a struct implementing IConvertible, IComparable and IFormattable, which every
   /// enum satisfies.
   /// </summary>
   public interface IOrderedEnumRangeModel<TEnum> : IOrderedEnumRangeModel
                                                where TEnum : struct, IConvertible, IComparable, IFormattable
   {
      #region properties

      EnumModel<TEnum> LowerBound { get; }
      EnumModel<TEnum> UpperBound { get; }
      IOrderedEnumRange<TEnum> Values { get; }
      #endregion properties
   }

   public interface IOrderedEnumRange<out TEnum> where TEnum : struct, IConvertible, IComparable, IFormattable
   {
      ComparisonType RangeType { get; }
      TEnum LowerBound { get; }
      TEnum UpperBound { get; }
   }
}
