/*
 * Declares a COM interface for interop. With InterfaceIsIUnknown, the runtime calls its methods by
 * vtable slot, in declared order after the IUnknown methods. Members must therefore keep this
 * exact order and signature, or calls will reach the wrong native function.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// ComImport together with the Guid below lets a COM object be cast to this type; the Guid must
/// match the identifier of the native interface.
/// </summary>
[ComImport]
[Guid("000214F9-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
interface IShellLinkNative
{
    /// <summary>
    /// Each StringBuilder must have at least cch characters of capacity, because cch tells native
    /// code the buffer size. pfd is IntPtr.Zero, or a buffer that holds a whole WIN32_FIND_DATAW.
    /// </summary>
    void GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszFile, int cch, IntPtr pfd, int fFlags);
    void GetIDList(out IntPtr ppidl);
    void SetIDList(IntPtr pidl);
    /// <summary>
    /// As with GetPath, each getter here fills a caller-owned StringBuilder whose capacity must be
    /// at least cch.
    /// </summary>
    void GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszName, int cch);
    void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);
    void GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszDir, int cch);
    void SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);
    void GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszArgs, int cch);
    void SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);
    void GetHotkey(out short pwHotkey);
    void SetHotkey(short wHotkey);
    void GetShowCmd(out int piShowCmd);
    void SetShowCmd(int piShowCmd);
    void GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszIconPath, int cch, out int piIcon);
    void SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);
    void SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, int dwReserved);
    void Resolve(IntPtr hwnd, int fFlags);
    void SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
}
