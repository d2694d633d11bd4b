/*
 * Keyed entity lookup that returns NotFound instead of null, plus access to all entities as a
 * collection.
 */
using System.Collections.Generic;
using OneOf;
using OneOf.Types;

namespace MileNia.Shared.SQLite.Data;

public interface IEntityMemoryRepository<TEntity, TKey> where TEntity : class
{
    OneOf<TEntity, NotFound> SingleOrDefault(TKey key);

    ICollection<TEntity> All();
}
