namespace MileNia.Shared;

internal sealed class PBEnvironment : IPBEnvironment
{
    internal PBEnvironment(string host, string dataPath)
    {
        Host = host;
        DataPath = Directory.CreateDirectory(dataPath).FullName;
    }

    public string Host { get; }

    public string ApplicationRoot => AppContext.BaseDirectory;

    public string DataPath { get; }

    public string MachineName => Environment.MachineName;

    /// <summary>
    /// Reads the settings MILENIA_HOST and MILENIA_DATA_PATH from the environment. Unset, the web
    /// service is ApiConstants.Host and the data folder is MileNia in the user's local application
    /// data.
    /// </summary>
    internal static PBEnvironment FromEnvironmentVariables() => new(
        Environment.GetEnvironmentVariable("MILENIA_HOST") ?? ApiConstants.Host,
        Environment.GetEnvironmentVariable("MILENIA_DATA_PATH") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MileNia"));

    /// <summary>
    /// How often the auto-trade job looks for strategies that are due: the setting
    /// MILENIA_AUTO_TRADE_INTERVAL in seconds, by default 60.
    /// </summary>
    internal static TimeSpan AutoTradeIntervalFromEnvironmentVariable()
        => TimeSpan.FromSeconds(int.TryParse(Environment.GetEnvironmentVariable("MILENIA_AUTO_TRADE_INTERVAL"), out var seconds) ? seconds : 60);
}
