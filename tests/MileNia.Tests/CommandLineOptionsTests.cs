/// <summary>
/// Checks how CommandLineOptions reads arguments: only "-d" sets ValidateDatabase, the first file
/// with each extension wins in any letter case and position, and an absent file gives an empty
/// string.
/// </summary>
public class CommandLineOptionsTests
{
    [Fact]
    public void DatabaseOptionIsOnlyTheExactLowerCaseSwitch()
    {
        Assert.True(new CommandLineOptions(["-d"]).ValidateDatabase);
        Assert.False(new CommandLineOptions(["-D", "--d", "d"]).ValidateDatabase);
    }

    [Fact]
    public void FirstPortfolioAndStrategyFilesWinInAnyLetterCase()
    {
        var options = new CommandLineOptions(["strategies.AbTx", "-d", "first.CABX", "second.cabx", "other.abtx"]);

        Assert.Equal("first.CABX", options.ImportPortfolio);
        Assert.Equal("strategies.AbTx", options.ImportStrategy);
    }

    [Fact]
    public void MissingFilesAreEmptyNotNull()
    {
        var options = new CommandLineOptions(["-d", "notes.txt"]);

        Assert.Equal(string.Empty, options.ImportPortfolio);
        Assert.Equal(string.Empty, options.ImportStrategy);
    }
}
