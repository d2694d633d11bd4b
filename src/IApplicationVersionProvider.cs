/*
 * Gives the running version as a Version object or in one of two string forms.
 */
using System;

public interface IApplicationVersionProvider
{
    Version GetCurrentVersion();
    string GetCurrentVersionAsReleaseString();
    string GetCurrentVersionAsRevisionString();
}
