/*
 * Levels of following a strategy: not at all, with manual confirmation, or fully automated.
 */
namespace MileNia.Logic.Engine.Domain;

public enum FollowStrategyMode
{
    None = 0,
    ManualConfirmation = 1,
    FullyAutomated = 2,
}
