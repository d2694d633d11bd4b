/*
 * Lists system-wide preference keys, each with an optional declared boolean default.
 */
using MileNia.Shared.ComponentModel.TypeModels;
using ConfigurationEntry = MileNia.Logic.Services.Configuration.ConfigurationSettings<MileNia.Logic.Domain.SystemPreferenceType, MileNia.Logic.Domain.UserPreferenceType>;

namespace MileNia.Logic.Domain;

public enum SystemPreferenceType
{
    /// <summary>
    /// The attribute declares false as this setting's default.
    /// </summary>
    [BooleanConfigurationSettingDefault(false)]
    IncludeYahooData,
}
