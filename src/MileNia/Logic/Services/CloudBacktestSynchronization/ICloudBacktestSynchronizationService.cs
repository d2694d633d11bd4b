/*
 * Contract whose single asynchronous call synchronizes cloud backtests and returns a result
 * object.
 */
using System.Threading.Tasks;
namespace MileNia.Logic.Services.CloudBacktestSynchronization
{
    public interface ICloudBacktestSynchronizationService
    {
        Task<CloudBacktestSynchronizationResult> SynchronizeAsync();
    }
}
