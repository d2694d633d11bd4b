/*
 * Change-notifying metadata for an indicator data source. Of its members, only the delisted flag
 * is settable.
 */
using System.ComponentModel;
using MileNia.Shared;

namespace MileNia.Logic.Engine.DataIO.Entities;

public interface IIndicatorDataSourceMetadataProperties : INotifyPropertyChanged
{
    DoubleRange ValueRange { get; }
    int PositionCount { get; }
    int DataAvailabilityScheduleId { get; }
    bool IsDelisted { get; set; }
    bool IsDeleted { get; }
}
