using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;
using System.Runtime.CompilerServices;

namespace MileNia.Logic.Services.IBIntegration
{
    /// <summary>
    /// Connected is 0, so an unset status reads as Connected, not Disconnected.
    /// </summary>
    public enum TwsConnectionStatus
    {
        Connected,
        ConnectionFailed,
        Disconnected
    }

    public static class IBAlgoStrategyTypes
    { 
        /// <summary>
        /// The ALGO_STRATEGY describes which strategy has been chosen in the Basic Attributes section. Each algorithmic strategy has its underlying settings in the Strategy Parameters section.
        /// </summary>
        public const string Adaptive = "Adaptive";
    }
}
