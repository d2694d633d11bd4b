/*
 * Picks one band line: lower, middle or upper. LowerBand is the zero value.
 */
namespace MileNia.Logic.Engine.Indicators
{
    public enum BBandType
    {
        LowerBand,       
        MiddleBand,      
        UpperBand,       //Upper band
    }
}
