using MileNia.Logic.Engine.Domain;

/// <summary>
/// Describes a snapshot of a position.
/// </summary>
internal interface IPositionSnapshot
{
    PositionType PositionType { get; }

    PositionAction PositionAction { get; }

    bool IsEmpty { get; }

    double Weight { get; }

    double UnconsolidatedWeight { get; }

    /// <summary>
    /// Nullable, so a snapshot may carry no rank at all.
    /// </summary>
    int? Rank { get; }

    int PositionCount { get; }

    string ExitReason { get; }
}
