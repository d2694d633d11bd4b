/*
 * A pair of fitness scores named IS and OOS.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IFitnessValues
   {
      double FitnessIS { get; }
      double FitnessOOS { get; }
   }
}
