// Stand-in for the maker's web service (ApiConstants.Host), which cannot be had: a small HTTP
// server on 127.0.0.1 that computes its answers from the data files it is started with.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebService;

/// <summary>
/// Answers GET /remotedata/{type}?since={UTC time} with the records of {type}.json in the data
/// folder whose ModifiedUtc is later than that time, and the latest of their times. The file is
/// read on each request, so a record added to it arrives on the next one; a file that cannot be
/// read is answered with status 500.
/// </summary>
public sealed class RemoteDataServer : IDisposable
{
    private readonly string dataFolder;
    private readonly HttpListener listener = new();

    public RemoteDataServer(string dataFolder, int port = 0)
    {
        this.dataFolder = dataFolder;
        Port = port == 0 ? FreePort() : port;
        listener.Prefixes.Add($"{BaseAddress}/");
        listener.Start();
        _ = Task.Run(ServeAsync);
    }

    public int Port { get; }

    public string BaseAddress => $"http://127.0.0.1:{Port}";

    public void Dispose() => listener.Close();

    private static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private async Task ServeAsync()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception exception) when (exception is HttpListenerException or ObjectDisposedException)
            {
                return;
            }

            Answer(context);
        }
    }

    private void Answer(HttpListenerContext context)
    {
        var request = context.Request;
        var (status, body) = (404, string.Empty);

        if (request.HttpMethod == "GET"
            && request.Url!.AbsolutePath.Trim('/').Split('/') is ["remotedata", var type]
            && DateTime.TryParse(request.QueryString["since"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var since))
        {
            try
            {
                (status, body) = (200, ModifiedSince(type, since).ToString(Formatting.None));
            }
            catch (Exception exception) when (exception is JsonException or IOException or InvalidCastException)
            {
                (status, body) = (500, exception.Message);
            }
        }

        var bytes = Encoding.UTF8.GetBytes(body);
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    private JObject ModifiedSince(string type, DateTime since)
    {
        var path = Path.Combine(dataFolder, $"{type}.json");
        var records = File.Exists(path) ? JArray.Parse(File.ReadAllText(path)).Cast<JObject>() : [];
        var modified = records.Where(record => Modified(record) > since).ToList();

        return new JObject
        {
            ["RemoteDataType"] = type,
            ["LastModifiedUtc"] = modified.Count == 0 ? since : modified.Max(Modified),
            ["Records"] = new JArray(modified),
        };
    }

    private static DateTime Modified(JObject record) => record.Value<DateTime>("ModifiedUtc").ToUniversalTime();
}
