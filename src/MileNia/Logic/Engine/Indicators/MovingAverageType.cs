/*
 * The kind of moving average, SMA or EMA. The Description attributes repeat the member names as
 * display text.
 */
using System.ComponentModel;

namespace MileNia.Logic.Engine.Indicators
{
    public enum MovingAverageType
    {
        [Description("SMA")] SMA
        ,[Description("EMA")] EMA
    }
}
