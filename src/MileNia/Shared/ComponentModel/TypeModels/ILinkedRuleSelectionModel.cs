/*
 * A boolean rule selection model with a selection mode and a list of available modes.
 * InitializeTypeModels receives the non-range and parameterizable models it links to. Other calls
 * prepare it for randomization, apply a rule evolution mode and reset parameterization.
 */
using MileNia.Shared.ComponentModel;
using MileNia.Shared.ComponentModel.Types;
using MileNia.Shared.Util;
using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface ILinkedRuleSelectionModel : IParameterizableTypeModel<bool>, IParameterizableNonRangeTypeModel
   {
      bool AllowRandomization { get; }
      bool IsDisabledRuleAllowed { get; }
      RuleSelectionModeType RuleSelectionMode { get; set; }

      List<EnumDescriptor<RuleSelectionModeType>> AvailableRuleSelectionModes { get; }

      void InitializeForRuleRandomization();

      void InitializeTypeModels(IList<IParameterizableNonRangeTypeModel> nonRangeTypeModels, IList<IParameterizableTypeModel> parameterizableTypeModels);
      void UpdateRuleEvolutionMode(RuleEvolutionModeType updatedRuleEvolutionMode);
      void ResetParameterizationTypeModels();
   }
}
