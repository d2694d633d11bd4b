/*
 * Stores named configuration profiles, split into default and user-defined names. It reads a
 * profile's serialized configuration and adds, saves, removes or renames user-defined profiles. It
 * is disposable, so its owner disposes it.
 */
using System;
using System.Collections.Generic;

internal interface IProfileStore : IDisposable
{
    IReadOnlyCollection<string> DefaultProfileNames { get; }
    IReadOnlyCollection<string> UserDefinedProfileNames { get; }
    IReadOnlyCollection<string> GetAllProfileNames();
    string GetSerializedConfiguration(string name, bool flag);
    (bool, bool) FindExactMatch(string name, string configuration);
    void AddNewUserDefinedProfile(string name);
    void SaveUserDefinedProfile(string name, string configuration);
    void RemoveUserDefinedProfile(string name);
    void RenameUserDefinedProfile(string oldName, string newName);
}
