/// <summary>
/// Two settable amounts, held as doubles: the current available funds and the unassigned funds.
/// </summary>
internal interface IAccountFunds
{
    double CurrentAvailableFunds { get; set; }
    double UnassignedFunds { get; set; }
}
