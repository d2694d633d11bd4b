/*
 * Enumerates Windows product types, processor architectures, editions and versions. Editions are
 * bit flags that can be combined. Editions and versions carry Description attributes that hold
 * display text.
 */
using MileNia.Shared.Util;
using System;
using System.ComponentModel;

/// <summary>
/// Unknown is 0 here and in ProcessorArchitecture, so an unset field reads as Unknown.
/// </summary>
internal enum ProductType
{
    Unknown,
    Workstation,
    DomainController,
}

internal enum ProcessorArchitecture
{
    Unknown,
    Intel,
    Mips,
    Alpha,
    PowerPc,
}

/// <summary>
/// Each edition is a distinct power of two, so one value can hold several: Enterprise |
/// TerminalServices is 0x02 | 0x10 = 0x12, and HasFlag(Enterprise) is true for that value.
/// </summary>
[Flags()]
enum WindowsEdition
{
    None = 0x00000000,
    [Description("Small Business")]
    SmallBusiness = 0x00000001,
    [Description("Enterprise")]
    Enterprise = 0x00000002,
    [Description("BackOffice")]
    BackOffice = 0x00000004,
    [Description("Communications")]
    Communications = 0x00000008,
    [Description("Terminal Services")]
    TerminalServices = 0x00000010,
    [Description("Small Business Restricted")]
    SmallBusinessRestricted = 0x00000020,
    [Description("Embedded")]
    Embedded = 0x00000040,
    [Description("Datacenter")]
    Datacenter = 0x00000080,
    [Description("Single User Terminal Services")]
    SingleUserTerminalServices = 0x00000100,
    [Description("Home Edition")]
    HomeEdition = 0x00000200,
    [Description("Web Edition")]
    WebEdition = 0x00000400,
    [Description("Embedded Restricted")]
    EmbeddedRestricted = 0x00000800
}

/// <summary>
/// Versions run from 0 to 11 in declared order and are not flags, so one value names exactly one
/// version.
/// </summary>
enum WindowsVersion
{
    [Description("Windows 2000")]
    Windows2000 = 0,
    [Description("Windows XP")]
    WindowsXp = 1,
    [Description("Windows 2003")]
    Windows2003 = 2,
    [Description("Windows XP x64")]
    WindowsXpX64 = 3,
    [Description("Windows CE")]
    WindowsCe = 4,
    [Description("Windows Vista")]
    WindowsVista = 5,
    [Description("Windows 2008")]
    Windows2008 = 6,
    [Description("Windows 2008 R2")]
    Windows2008R2 = 7,
    [Description("Windows 7")]
    Windows7 = 8,
    [Description("Windows 8")]
    Windows8 = 9,
    [Description("Windows 8.1")]
    Windows81 = 10,
    [Description("Windows 10")]
    Windows10 = 11
}
