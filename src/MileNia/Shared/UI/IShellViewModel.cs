/*
 * Top-level view model with asynchronous initialization and asynchronous disposal.
 */
namespace MileNia.Shared.UI;

public interface IShellViewModel : IAsyncDisposable
{
    Task InitializeAsync();
}
