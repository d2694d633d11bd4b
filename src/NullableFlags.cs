/// <summary>
/// Byte markers for a value's null state: null is 0, not null is 1 and partial is 2.
/// </summary>
internal static class NullableFlags
{
    internal const byte NullValue = 0;
    internal const byte NotNullValue = 1;
    internal const byte PartialValue = 2;
}
