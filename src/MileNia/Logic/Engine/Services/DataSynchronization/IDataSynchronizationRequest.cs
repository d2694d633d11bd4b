namespace MileNia.Logic.Engine.Services.DataSynchronization;

internal interface IDataSynchronizationRequest
{
}
