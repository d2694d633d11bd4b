/*
 * Direction of crossing a threshold: falling below is 0 and rising above is 1.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public enum ThresholdCrossDirection
   {
      FallsBelow = 0,
      RisesAbove = 1
   }
}
