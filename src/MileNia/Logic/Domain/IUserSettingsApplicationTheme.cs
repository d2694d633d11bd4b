using MileNia.Logic.Standardization;
using MileNia.Shared.ComponentModel;
using System.ComponentModel;
using System.Windows.Media;
using Color = System.Windows.Media.Color;

namespace MileNia.Logic.Domain;

/// <summary>
/// Defines a settings collection to handle the application's appearance settings.
/// </summary>
public interface IUserSettingsApplicationTheme : IObservable, INotifyPropertyChanged
{
    /// <summary>
    /// Gets all the available themes.
    /// </summary>
    IReadOnlyList<ApplicationTheme> AvailableThemes { get; }

    /// <summary>
    /// Gets the available theme colors.
    /// </summary>
    IReadOnlyList<Color> AvailableThemeColors { get; }

    /// <summary>
    /// Gets or sets the selected application theme.
    /// </summary>
    ApplicationTheme Theme { get; set; }

    /// <summary>
    /// Gets or sets the selected theme color.
    /// </summary>
    Color ThemeColor { get; set; }
}
