/*
 * Contract for cloud backtests: check compute credits for a planned run's size, start a rule-based
 * strategy with a memo, or stop a run by its Guid.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Api;
using System;
using System.Threading.Tasks;

namespace MileNia.Logic.Services.CloudBacktestSynchronization
{
    public interface ICloudBacktestService
    {
        Task<ComputeCreditStateInfo> GetComputeCreditStateInfoAsync(
            int instrumentCount, int maxGenerations, int populationSize);
        Task<CloudBacktestRegistrationResult> StartAsync(IStrategyRuleBased strategy, string memo);
        Task<bool> StopAsync(Guid parameterizedBacktestId);
    }
}
