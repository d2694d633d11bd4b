/// <summary>
/// Request lifecycle status; Idle is the zero default, and Partial (4) sorts after Completed (3),
/// so numeric order does not follow the lifecycle.
/// </summary>
internal enum RequestStatus {
    Idle = 0,
    Requested = 1,
    Received = 2,
    Completed = 3,
    Partial = 4,
    Failed = 5,
}
