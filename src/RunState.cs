/// <summary>
/// The run states. The default is Idle at 0, and no member has the value 1.
/// </summary>
internal enum RunState
{
    Idle = 0,
    Running = 2,
    Completed = 3,
}
