/*
 * Where a parameterized backtest runs. The Description attributes give display text, which for
 * Cloud differs from the member name.
 */
using System.ComponentModel;

namespace MileNia.Logic.Engine.Domain
{
    public enum ParameterizedBacktestHost
    {
        [Description("MileNia")]
        MileNia,

        [Description("The Boss")]
        Cloud
    }
}
