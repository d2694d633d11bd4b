/// <summary>
/// Token kinds used while importing. The values are explicit, running from 0 to 28 and then Row and
/// Done at 100 and 101, so renumbering would change the integer that each name maps to.
/// </summary>
internal enum ImportToken
{
    Start = 0,
    Error = 1,
    ValueStart = 2,
    ValueEnd = 3,
    Separator = 4,
    Quote = 5,
    Escape = 6,
    Comma = 7,
    Tab = 8,
    Newline = 9,
    CarriageReturn = 10,
    Whitespace = 11,
    Comment = 12,
    BlankLine = 13,
    Number = 14,
    Text = 15,
    Boolean = 16,
    Date = 17,
    Currency = 18,
    Percent = 19,
    Formula = 20,
    Reference = 21,
    Array = 22,
    Object = 23,
    Header = 24,
    Null = 25,
    Unicode = 26,
    Binary = 27,
    Extension = 28,
    Row = 100,
    Done = 101,
}
