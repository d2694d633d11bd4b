// Starts the stand-in for the maker's web service: dotnet run --project stubs/WebService -- <data folder> [port]
using WebService;

if (args.Length is < 1 or > 2)
{
    Console.Error.WriteLine("usage: WebService <data folder> [port]");
    return 2;
}

using var server = new RemoteDataServer(args[0], args.Length == 2 ? int.Parse(args[1]) : 0);
Console.WriteLine($"Serving {Path.GetFullPath(args[0])} at {server.BaseAddress}; Ctrl+C stops.");

var stopped = new TaskCompletionSource();
Console.CancelKeyPress += (_, eventArgs) =>
{
    eventArgs.Cancel = true;
    stopped.TrySetResult();
};
await stopped.Task;
return 0;
