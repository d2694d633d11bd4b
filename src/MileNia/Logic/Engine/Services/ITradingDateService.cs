namespace MileNia.Logic.Engine.Services;

internal interface ITradingDateService
{
}
