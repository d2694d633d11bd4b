namespace MileNia.Shared.ComponentModel.TypeModels
{
   /// <summary>
   /// This is non-generic, so range models of any T can be compared and updated together.
   /// </summary>
   public interface IParameterizableRangeTypeModel
   {
      #region properties

      bool ExcludeForRuleRangeParameterComparison { get; }
      /// <summary>
      /// Check this before calling UpdateFittedParameterizationValue with a non-null value.
      /// </summary>
      bool CanUseFittedParameterizationValue { get; }
      #endregion properties

      #region methods

      /// <summary>
      /// The comparison is approximate, so double bounds that differ only by rounding can still
      /// match.
      /// </summary>
      bool IsApproximatelyEqualTo(IParameterizableRangeTypeModel other);

      /// <summary>  Null to cancel prior results </summary>
      void UpdateFittedParameterizationValue(double? fittedValue);
      #endregion methods
   }

   /// <remarks> Bridges the genericized version with the common version. </remarks>
   public interface IParameterizableRangeTypeModel<T> : IParameterizableTypeModel<T>,
                                                        IParameterizableRangeTypeModel

   {
      #region properties

      /// <summary>
      /// The fitted value typed as T, alongside the double fitted value in IFitnessResults.
      /// </summary>
      T FittedParameterizationValue { get; }
      #endregion properties
   }
}
