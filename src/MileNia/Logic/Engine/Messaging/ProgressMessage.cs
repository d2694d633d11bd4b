/*
 * A message implementing IMessage that reports a process stage, a progress value and the
 * strategies concerned; all three are set once by its internal constructor.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Messaging;

namespace MileNia.Logic.Engine.Messaging;

internal sealed class ProgressMessage : IMessage
{
    internal ProgressMessage(ProcessStage stage, double progress, IReadOnlyList<IStrategy> strategies)
    {
        Stage = stage;
        Progress = progress;
        Strategies = strategies;
    }

    internal ProcessStage Stage { get; }

    internal double Progress { get; }

    internal IReadOnlyList<IStrategy> Strategies { get; }
}
