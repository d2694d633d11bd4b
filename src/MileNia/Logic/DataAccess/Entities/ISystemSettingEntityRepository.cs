/*
 * Declares the ISystemSettingEntityRepository interface, which has no members.
 */
namespace MileNia.Logic.DataAccess.Entities;

internal interface ISystemSettingEntityRepository
{
}
