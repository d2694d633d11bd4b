/*
 * Runs a WMI query string and yields the matching ManagementObject instances.
 */
using System.Management;

namespace MileNia.Shared.Management;

public interface IManagementObjectService
{
    IEnumerable<ManagementObject> Query(string query);
}
