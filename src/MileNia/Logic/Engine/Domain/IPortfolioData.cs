/*
 * Editable portfolio record: Guid, name, provider id, and deleted and reset flags.
 */
using System;

namespace MileNia.Logic.Engine.Domain;

public interface IPortfolioData
{
    Guid Guid { get; set; }
    string Name { get; set; }
    int ProviderId { get; set; }

    bool IsDeleted { get; set; }
    bool IsReset { get; set; }
}
