/*
 * Reads the arguments once at construction: a -d flag and the first .cabx and .abtx file
 * arguments, exposed as read-only properties.
 */
using System;
using System.IO;
using System.Linq;

sealed class CommandLineOptions
{
    private readonly bool ValidateDatabaseOption;
    private readonly string? ImportPortfolioOption;
    private readonly string? ImportStrategyOption;

    public CommandLineOptions(string[] args)
    {
        // Matching is exact and case-sensitive, so "-D" does not count.
        ValidateDatabaseOption = args.Contains("-d");
        // Extensions match in any case, such as "a.CABX". With no match, the value is an empty
        // string rather than null.
        ImportPortfolioOption = args.FirstOrDefault(arg => Path.GetExtension(arg).Equals(".cabx", StringComparison.OrdinalIgnoreCase)) ?? string.Empty;
        ImportStrategyOption = args.FirstOrDefault(arg => Path.GetExtension(arg).Equals(".abtx", StringComparison.OrdinalIgnoreCase)) ?? string.Empty;
    }
    public bool ValidateDatabase => ValidateDatabaseOption;
    public string? ImportPortfolio => ImportPortfolioOption;
    public string? ImportStrategy => ImportStrategyOption;
}
