/*
 * A plain record of one metadata item in a category, optionally under a parent record, with
 * soft-delete and category-default flags.
 */
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.DataIO.Entities;

internal sealed class MetaDataEntity : IMetaData
{
    public int RecordId { get; set; }
    public MetaDataCategory Category { get; set; }
    public string Name { get; set; }
    public string Data { get; set; }
    public string Code { get; set; }
    public int? ParentRecordId { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsCategoryDefault { get; set; }
}
