/*
 * Eight data type tags, numbered 0 to 7 in declaration order, with Int32 as the default.
 */
namespace MileNia.Shared.Data.Serialization;

public enum DataType
{
    Int32,
    Int64,
    Double,
    String,
    DateTime,
    Date,
    Boolean,
    Guid
}
