using System.ComponentModel;

namespace MileNia.Shared.Native;

/// <summary>
/// http://msdn.microsoft.com/en-us/library/windows/desktop/ms724358(v=vs.85).aspx
/// If opsys.dwProductType is VER_NT_WORKSTATION
///   Workstation
/// If opsys.dwProductType is VER_NT_DOMAIN_CONTROLLER
///   Domain Controller
/// If opsys.dwProductType is VER_NT_SERVER
///   Server
/// </summary>
internal enum OSProductType
{
    /// <summary>
    /// Unknown is zero, so an unset value reads as Unknown; it also has no Description text.
    /// </summary>
    Unknown,
    [Description("Workstation")]
    Workstation,
    [Description("Domain Controller")]
    DomainController,
    [Description("Server")]
    Server
}
