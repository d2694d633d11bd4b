/*
 * A boolean setting whose changes are announced through PropertyChanged, with Toggle offered
 * alongside direct assignment.
 */
using System.ComponentModel;

namespace MileNia.Shared.Configuration;

public interface IBooleanConfigurationSetting : INotifyPropertyChanged
{
    bool Value { get; set; }

    void Toggle();
}
