/*
 * Exports a backtest result of a chosen export type to a file and reports progress through an
 * event. It also writes an IB basket file from trade-plan items. It lists the export types and CSV
 * delimiters on offer, each wrapped in an enum descriptor, and gives a default file path for each
 * export type and strategy.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;
using MileNia.Logic.Standardization;
using MileNia.Shared.Messaging;
using MileNia.Shared.Text;
using MileNia.Shared.Util;

internal interface IStrategyResultExporter
{
    event EventHandler<ProgressEventArgs> Progress;

    IList<EnumDescriptor<StrategyResultExportType, StrategyResultExportTypeDescriptionAttribute>> AvailableExportTypes { get; }
    IList<EnumDescriptor<CsvDelimiterType>> AvailableCsvDelimiters { get; }

    string GetDefaultFilePath(StrategyResultExportType exportType, IStrategy strategy);
    Task<bool> ExportBacktestResultAsync(StrategyResultExportType exportType, IBacktestResult backtestResult, string filePath, bool flag, CancellationToken ct);
    Task CreateIBBasketFileAsync(string filePath, IEnumerable<ITradePlanItem> tradePlanItems, bool flag, string value);
}
