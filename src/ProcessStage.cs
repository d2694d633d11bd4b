/// <summary>
/// The stages of a process.
/// </summary>
internal enum ProcessStage
{
    /// <summary>
    /// Stage values run from 0 to 5 and match their stage number.
    /// </summary>
    Stage0 = 0,
    Stage1 = 1,
    Stage2 = 2,
    Stage3 = 3,
    Stage4 = 4,
    Stage5 = 5,
    Progress = 6,
    Completed = 7,
}
