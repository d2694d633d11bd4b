/*
 * A program group that rounds a price to its tick size. The trading date is passed in, so rounding
 * can vary by date, and decimal keeps values exact in base ten.
 */
namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface ITickSizePilotGroup : IMetaDataObject
    {
        string ProgramGroupCode { get; }
        decimal RoundToTickSize(decimal adjustedPrice, decimal adjustedPrecision, DateTime tradingDate);
    }
}
