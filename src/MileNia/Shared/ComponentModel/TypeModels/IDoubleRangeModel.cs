/*
 * A range of doubles described by a comparison type and two bounds. A disposable model edits that
 * range through an enum sub-model and two double sub-models.
 */
using System;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IDoubleRange
   {
      ComparisonType RangeType { get; }
      double LowerBound { get; }
      double UpperBound { get; }
   }

   public interface IDoubleRangeModel : IParameterizableMultiTypeModel, IDisposable
   {
      #region properties

      string ParameterizationValuesAbstractDescription { get; }

      EnumModel<ComparisonType> RangeType { get; }
      DoubleModel LowerBound { get; }
      DoubleModel UpperBound { get; }
      /// <summary>
      /// Values exposes the range in the plain IDoubleRange form, separate from the editable
      /// sub-models.
      /// </summary>
      IDoubleRange Values { get; }
      #endregion properties

      #region methods

      void SortBounds();
      #endregion methods
   }
}
