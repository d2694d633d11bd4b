using MileNia.Logic.Engine.Rendering;
using System.Windows.Media;

namespace MileNia.Logic.Util
{
    /// <summary>
    /// Describes the base operations of the strategy page's RightSidebar's
    /// Colors item manager.
    /// </summary>
    public interface IColorManager
    {
        /// <summary>
        /// Returns the first available WPF color for the given PBColor.
        /// </summary>
        Color GetFirstAvailableColor(PBColor color);
    }
}
