/*
 * Says where in-sample periods sit relative to the rest of the data.
 */
namespace MileNia.Logic.Engine.Analyzing;

public enum InSamplePrecedence
{
    InSampleFirst,

    InSampleLast,

    InSampleFirstAndLast,

    InSampleNotFirstAndNotLast
}
