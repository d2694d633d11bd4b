/*
 * A mutable pair of a string name and a string value.
 */
namespace MileNia.Shared.Util;

public interface INameValuePair
{
    string Name { get; set; }
    string Value { get; set; }
}
