using MileNia.Shared.Security.Cryptography;
using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   /// <summary>
   /// Errors are validated by ParameterizableTypeDataErrorCategory, so Value and Parameterization
   /// errors can be checked separately through IsValidFor.
   /// </summary>
   public interface IParameterizableTypeModel : ITypeModel, IValidatedByCategory<ParameterizableTypeDataErrorCategory>
   {
      #region properties

      /// <summary>
      /// This is settable, unlike IsParameterizable and IsParameterized, which are get-only here.
      /// </summary>
      bool IsUserParameterizable { get; set; }

      /// <summary>
      /// Used to determine if we should attempt to set a parameterization value - in
      /// the case of data fitting we won't set the value so that data fitting can
      /// allow the value to be parameterized.
      /// </summary>
      bool IsDefaultValue { get; }
      string ParameterizationKey { get; }

      /// <summary>
      /// These are two get-only descriptions of the parameterization values: an abstract form and a
      /// fuller form.
      /// </summary>
      string ParameterizationValuesAbstractDescription { get; }
      string ParameterizationValuesDescription { get; }
      TypeModelParameterizationMode ParameterizationMode { get; }
      bool IsParameterized { get; }
      bool IsParameterizable { get; }
      /// <summary>
      /// ParameterizedStepCount and PossibleParameterizationValuesCount are separate counts, and
      /// neither has a setter.
      /// </summary>
      int ParameterizedStepCount { get; }
      int PossibleParameterizationValuesCount { get; }

      /// <summary>
      /// Determines whether the user has includes this parameter in the strategy cloud backest
      /// parameterization data fitting results. Note the value is set to false when parameterization
      /// kind is not something data fitting supports.
      /// </summary>
      /// <remarks>
      /// Some rules, such as support/resistance divergence rules, only support all or nothing inclusiony
      /// because some values only make sense when paired with corresponding values.
      /// For example, the divergence rules is a bare data combination of a moving average and a support or resistance value.
      /// If the number of periods (range) was merely added or removed from the parameterization range,
      /// the strategy would later be loaded with a hard coded value for the missing spot in its data.
      /// This would not be a valid set of values.
      /// In other words, the algo needs the values live along side each other, not independantly adjustable.
      /// </remarks>
      bool IsFitnessResultsAllowed { get; }

      /// <summary>
      /// This is one entry per possible combination. UpdateFitnessResultsData replaces it together
      /// with BestFitnessResults.
      /// </summary>
      IReadOnlyList<IFitnessResults> FitnessResultsPerPossibleCombination { get; }

      IFitnessResults BestFitnessResults { get; }

      /// <summary>
      /// RowTemplates is the only settable collection on this interface.
      /// </summary>
      IReadOnlyList<UIRowTemplate> RowTemplates { get; set; }
      #endregion properties

      #region methods

      /// <summary>
      /// Pass the full collection and the best result together so the two properties stay in step.
      /// </summary>
      void UpdateFitnessResultsData(IEnumerable<IFitnessResults> fitnessResultsCollection, IFitnessResults bestFitnessResults);
      /// <summary>
      /// Each reset targets one aspect: parameterization, fitness results, the value or the range.
      /// Callers combine them as needed.
      /// </summary>
      void ResetParameterization();
      void ResetFitnessResults();
      void ResetToDefaultValue();
      void SetDefaultParameterizationRange();

      /// <summary> Placeholder method for generating a cache for the type model based on the
      /// current parameterization possibilities.  This is synonymous with converting the current
      /// value into an index that we can track results against.
      ///
      /// The number of possibilities should be the range of the type model translated to a double.
      /// Eg.  1 to 100 -> 100.  2.252 -> (int) 2.252 * 1000, which is an index of the (perhaps future enum) value.
      /// </summary>
      /// <returns> If parameterized this is the index of the current value, otherwise this length is 1 </returns>
      double ConvertValueToResultsIndex();
      #endregion methods

      /// <summary>
      /// IsFitnessResultsAllowed has no setter, so this is how it changes through the interface.
      /// Pass false when data fitting does not support the parameterization kind.
      /// </summary>
      void UpdateIsFitnessResultsAllowed(bool isFitnessResultsAllowed);

      /// <summary> Creates a random value setter based on the ranges of the type model. </summary>
      ITypeModelValueSetter CreateValueSetter(IRandomGenerator randomGenerator);

      /// <summary> Creates a string suitable to display inside notifications </summary>
      string CreateNamedValueString();
   }

   /// <summary>
   /// All parameter value types includes methods to report on the possible values and convert
   /// from suggested (proposed) values.
   ///
   /// Proposed values are values that come from random generator based on the range of values the model
   /// supports in its parameter details.
   ///
   /// Typically the model will have a value property distinct from the raw parameter body text
   /// since the range might be e.g. 1 to 1000 ish.  Some of these might not be valid
   /// for the model and might need to be adjusted - for example we may not want to have
   /// a window that size, and might prefer e.g. 3 to 200 with interval of 2.
   /// This generator then is the source of truth for a model as far as the possibilities
   /// and it communicates the value to the model to set into the model's body.
   ///
   /// The model will typcially define its DefaultValue and will be used as the value when
   /// no mutation or randomization id desired, but could instead be programmatically
   /// set by the API based on a given ID when being tested silently.
   /// </summary>

   public interface IParameterizableTypeModel<T> : ITypeModel<T>, IParameterizableTypeModel
   {
      #region properties

      /// <summary>
      /// These are the candidate values typed as T; their count is
      /// PossibleParameterizationValuesCount.
      /// </summary>
      IEnumerable<T> PossibleParameterizationValues { get; }

      T DefaultValue { get; }
      #endregion properties
   }
}
