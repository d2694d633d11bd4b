/*
 * A plain record of a licensed strategy: its Guid, product feature and version, serialized data,
 * folder and soft-delete flag.
 */
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class SerializedLicensedStrategyEntity : ILicensedStrategy
{
    public Guid Guid { get; set; }
    public int ProductFeatureId { get; set; }
    public int ProductFeatureVersion { get; set; }
    public string SerializedData { get; set; }
    public string Folder { get; set; }
    public bool IsDeleted { get; set; }
}
