/*
 * An integer setting whose changes can be observed through INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace MileNia.Shared.Configuration;

public interface IInt32ConfigurationSetting : INotifyPropertyChanged
{
    int Value { get; set; }
}
