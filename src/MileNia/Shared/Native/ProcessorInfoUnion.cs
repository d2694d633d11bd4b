/*
 * An explicit-layout union: OemId spans bytes 0 to 3, while ProcessorArchitecture and Reserved
 * overlay bytes 0 to 1 and 2 to 3.
 */
using System.Runtime.InteropServices;

namespace MileNia.Shared.Native;

[StructLayout(LayoutKind.Explicit)]
public struct ProcessorInfoUnion
{
    [FieldOffset(0)]
    internal uint OemId;

    [FieldOffset(0)]
    internal ushort ProcessorArchitecture;

    [FieldOffset(2)]
    internal ushort Reserved;
}
