/*
 * Opens an address; the title parameter defaults to a constant application name.
 */
using MileNia.Shared.ApplicationData;

public interface IUrlOpener
{
    void OpenUrl(string address, string title = ApplicationResources.FriendlyName);
}
