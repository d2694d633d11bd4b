namespace MileNia.Shared.Security.Licensing;

/// <summary>
/// Value 2 is not assigned, so casting 2 yields an AccessLevel with no name.
/// </summary>
public enum AccessLevel : int
{
    NoAccess = 0,        // No access at all, invisible objects are not displayed but inaccessible
    Restricted = 1,      // Reduced visibility and functionality, invisible objects are displayed but strictly inaccessible
    Visible = 3,         // all objects visible but inaccessible
    LimitedVisibilityAndHiddenForRestricted = 4,
    LimitedVisibility = 5
}
