/*
 * Declares the HistoricDarkPoolDataEntity class, which has no members or data.
 */
namespace MileNia.Logic.DataAccess.Entities;

internal sealed class HistoricDarkPoolDataEntity
{
}
