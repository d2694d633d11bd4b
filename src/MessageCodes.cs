/// <summary>
/// Known message codes.
/// </summary>
internal static class MessageCodes
{
    /// <summary>
    /// Each name spells out its own value, and because these are compile-time constants they can be
    /// used as switch case labels and attribute arguments.
    /// </summary>
    internal const int MessageCode53000077 = 53000077;
    internal const int MessageCode51000059 = 51000059;
    internal const int MessageCode53000051 = 53000051;
    /// <summary>
    /// This constant has the same value as MessageCode53000077, so the two cannot both be case
    /// labels in one switch, and a comparison cannot tell them apart.
    /// </summary>
    internal const int MessageCode53000077Second = 53000077;
    internal const int MessageCode53000076 = 53000076;
    internal const int MessageCode53000072 = 53000072;
    internal const int MessageCode53000071 = 53000071;
    internal const int MessageCode53000062 = 53000062;
    internal const int MessageCode53000053 = 53000053;
    /// <summary>
    /// This constant equals MessageCode53000051, so the same limit on duplicate case labels applies
    /// to this pair.
    /// </summary>
    internal const int MessageCode53000051Second = 53000051;
    internal const int MessageCode53000043 = 53000043;
    internal const int MessageCode53000019 = 53000019;
    /// <summary>
    /// The codes with a 52 prefix run in descending order from 52000046 down to 52000005.
    /// </summary>
    internal const int MessageCode52000046 = 52000046;
    internal const int MessageCode52000030 = 52000030;
    internal const int MessageCode52000008 = 52000008;
    internal const int MessageCode52000005 = 52000005;
    internal const int MessageCode51000072 = 51000072;
    internal const int MessageCode51000062 = 51000062;
    internal const int MessageCode51000061 = 51000061;
    /// <summary>
    /// This constant equals MessageCode51000059, so an equality check against either name matches
    /// the same code.
    /// </summary>
    internal const int MessageCode51000059Second = 51000059;
    /// <summary>
    /// From here on the values have seven digits, and each name still spells its value digit for
    /// digit.
    /// </summary>
    internal const int MessageCode5100054 = 5100054;
    internal const int MessageCode5100053 = 5100053;
    internal const int MessageCode5100052 = 5100052;
    internal const int MessageCode5100048 = 5100048;
    internal const int MessageCode5100047 = 5100047;
    internal const int MessageCode5100043 = 5100043;
    internal const int MessageCode5100041 = 5100041;
    internal const int MessageCode5100037 = 5100037;
    internal const int MessageCode5100036 = 5100036;
    internal const int MessageCode5100031 = 5100031;
    internal const int MessageCode5100019 = 5100019;
    internal const int MessageCode5100018 = 5100018;
    internal const int MessageCode5100017 = 5100017;
    internal const int MessageCode5100013 = 5100013;
    internal const int MessageCode5100008 = 5100008;
    internal const int MessageCode5100000 = 5100000;
    /// <summary>
    /// The codes with 43 and 42 prefixes follow in descending order, down to 4200149.
    /// </summary>
    internal const int MessageCode4300007 = 4300007;
    internal const int MessageCode4200937 = 4200937;
    internal const int MessageCode4200936 = 4200936;
    internal const int MessageCode4200911 = 4200911;
    internal const int MessageCode4200910 = 4200910;
    internal const int MessageCode4200875 = 4200875;
    internal const int MessageCode4200149 = 4200149;
    /// <summary>
    /// Small codes from 15 down to 1 close the list; 9 and 5 have no constant, so no name exists
    /// for those values.
    /// </summary>
    internal const int MessageCode15 = 15;
    internal const int MessageCode14 = 14;
    internal const int MessageCode13 = 13;
    internal const int MessageCode12 = 12;
    internal const int MessageCode11 = 11;
    internal const int MessageCode10 = 10;
    internal const int MessageCode8 = 8;
    internal const int MessageCode7 = 7;
    internal const int MessageCode6 = 6;
    internal const int MessageCode4 = 4;
    internal const int MessageCode3 = 3;
    internal const int MessageCode2 = 2;
    internal const int MessageCode1 = 1;
}
