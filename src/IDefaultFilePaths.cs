/// <summary>
/// Default file paths for strategies, portfolios, backtest results and IB baskets.
/// </summary>
internal interface IDefaultFilePaths {
    string DefaultStrategyFilePath { get; }
    string DefaultPortfolioFilePath { get; }
    string DefaultBacktestResultFilePath { get; }
    string DefaultIBBasketFilePath { get; }
}
