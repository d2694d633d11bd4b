/*
 * Public interface adding no members to those inherited from IMetaDataObject.
 */
using MileNia.Logic.Engine.Domain.MetaData;

namespace MileNia.Shared.Api.DataTransferObjects;

public interface ISector : IMetaDataObject
{
}
