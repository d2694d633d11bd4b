/*
 * Names the ways a fitness value can be shaped around a target or a target range.
 */
namespace MileNia.Logic.Engine.Analyzing;

public enum FitnessNormalizationType
{
    /// <summary>
    /// The last member is the only one whose name refers to a target range rather than a single
    /// target.
    /// </summary>
    CutOffBelowAndAboveTarget,

    CutOffBelowTargetAmplifyAboveTarget,

    CutOffBelowTargetFixAtOneAboveTarget,

    FixAtOneBelowTargetCutOffAboveTarget,

    CutOffBelowAndAboveTargetRange
}
