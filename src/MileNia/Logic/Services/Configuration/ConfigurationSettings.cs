/*
 * Declares a generic internal class over two type parameters, with no members.
 */
namespace MileNia.Logic.Services.Configuration;

internal sealed class ConfigurationSettings<TSystemPreference, TUserPreference>
{
}
