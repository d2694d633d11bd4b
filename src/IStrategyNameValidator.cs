/// <summary>
/// Checks a strategy name and returns a string; strategyId defaults to 0.
/// </summary>
internal interface IStrategyNameValidator {
    string ValidateStrategyName(string name, int strategyId = 0);
}
