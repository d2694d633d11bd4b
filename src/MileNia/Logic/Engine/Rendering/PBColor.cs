namespace MileNia.Logic.Engine.Rendering;

/// <summary>
/// Defines a set of standard colors that
/// represent ranbow colors. Values are beautyfied 
/// material UI colors, that are still easy to 
/// discriminate.
/// </summary>
public enum PBColor { 
    /// <summary>
    /// Members are numbered implicitly from Lime = 0, so reordering changes each colour's integer
    /// value, and default(PBColor) is Lime.
    /// </summary>
    [RgbColor(0xA4, 0xC4, 0x00)]   Lime,
    [RgbColor(0x60, 0xA9, 0x17)]   Green,
    [RgbColor(0x00, 0x8A, 0x00)]   Emerald,
    [RgbColor(0x00, 0xAB, 0xA9)]   Teal,
    [RgbColor(0x1B, 0xA1, 0xE2)]   Cyan,
    [RgbColor(0x00, 0x50, 0xEF)]   Cobalt,
    [RgbColor(0x6A, 0x00, 0xFF)]   Indigo,
    [RgbColor(0xAA, 0x00, 0xFF)]   Violet,    
    [RgbColor(0xF4, 0x72, 0xD0)]   Pink,
    [RgbColor(0xD8, 0x00, 0x73)]   Magenta,
    [RgbColor(0xA2, 0x00, 0x25)]   Crimson,
    [RgbColor(0xE5, 0x14, 0x00)]   Red,
    [RgbColor(0xFA, 0x68, 0x00)]   Orange,
    [RgbColor(0xF0, 0xA3, 0x0A)]   Amber,
    [RgbColor(0xE3, 0xC8, 0x00)]   Yellow,
    [RgbColor(0x82, 0x5A, 0x2C)]   Brown,
    [RgbColor(0x6D, 0x87, 0x64)]   Olive,
    [RgbColor(0x64, 0x76, 0x87)]   Steel,
    [RgbColor(0x76, 0x60, 0x8A)]   Mauve,    
    [RgbColor(0x87, 0x79, 0x4E)]   Taupe,
}
