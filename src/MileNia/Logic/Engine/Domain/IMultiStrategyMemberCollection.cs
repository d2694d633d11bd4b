/*
 * Enumerable group of multi-strategy members that also reports its count.
 */
using System.Collections.Generic;

namespace MileNia.Logic.Engine.Domain;

public interface IMultiStrategyMemberCollection : IEnumerable<IMultiStrategyMember>
{
   int Count { get; }
}
