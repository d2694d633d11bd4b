/*
 * Checks, for two views, that GetDescription returns each view identifier's display text.
 */
using MileNia.Logic.Standardization;

public class ViewIdentifierExtensionsTests
{
    [Fact]
    public void DescriptionIsTheViewsDescriptionText()
    {
        Assert.Equal("Backtest Strategy", ViewIdentifier.StrategyTesterView.GetDescription());
        Assert.Equal("Divine Engine Test Management", ViewIdentifier.DivineEngineTestManagementView.GetDescription());
    }
}
