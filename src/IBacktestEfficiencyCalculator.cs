/*
 * Combines a missed percent return, a portfolio percent return and a multiplier into one
 * efficiency number.
 */
using MileNia.Logic.Engine.Domain;

internal interface IBacktestEfficiencyCalculator
{
    double CalculateBacktestEfficiency(double missedPctReturn, double portfolioPctReturn, double multiplier);
}
