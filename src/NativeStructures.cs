/// <summary>
/// Plain int structs: a rectangle given by its four edges, and a width and height pair.
/// </summary>
internal struct NativeRect
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

internal struct Size
{
    public int Width;
    public int Height;
}
