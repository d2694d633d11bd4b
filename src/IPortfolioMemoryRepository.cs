using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite.Data;

/// <summary>
/// Describes an in-memory data repository for portfolios.
/// </summary>
internal interface IPortfolioMemoryRepository : IEntityMemoryRepository<PortfolioEntity, int>
{
    bool AllowWrites { get; set; }

    /// <summary>
    /// Takes an int id yet yields a sequence, so it can return several entities or none.
    /// </summary>
    IEnumerable<PortfolioEntity> All(int id);

    void Save(PortfolioEntity entity);

    void Delete(PortfolioEntity entity);
}
