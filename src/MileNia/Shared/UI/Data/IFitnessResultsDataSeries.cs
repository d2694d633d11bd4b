/*
 * Holds four SciChart series with double X and Y values, for average and best fitness in-sample
 * and out-of-sample, along with Y bounds and a name. Update refreshes all of them from one
 * IFitnessResults, and HasValues tells whether there is anything to plot.
 */
using MileNia.Shared.ComponentModel.TypeModels;
using Abt.Controls.SciChart.Model.DataSeries;

namespace MileNia.Shared.UI.Data;

public interface IFitnessResultsDataSeries
{
    string Name { get; }
    bool HasValues { get; }
    IDataSeries<double, double> AverageFitnessISSeries { get; }
    IDataSeries<double, double> AverageFitnessOOSSeries { get; }
    IDataSeries<double, double> BestFitnessISSeries { get; }
    IDataSeries<double, double> FitnessOOSForBestFitnessISSeries { get; }
    double AbsoluteYMax { get; }
    double AbsoluteYMin { get; }

    void Update(IFitnessResults fitnessResults);
}
