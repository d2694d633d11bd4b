using System.ComponentModel;

namespace MileNia.Shared.Runtime.Caching;

/// <summary>
/// The value is a percentage: 25 on a machine with 16 GB of memory allows about 4 GB.
/// </summary>
public interface ICacheConfig : INotifyPropertyChanged
{
    /// <summary>
    /// Cache physical memory limit percentage relative to the total physical memory.
    /// </summary>
    int PhysicalMemoryCacheLimitPercentage { get; }
}
