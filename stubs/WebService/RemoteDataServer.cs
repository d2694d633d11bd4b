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
/// folder whose ModifiedUtc is later than that time, and the latest of their times, and
/// GET /prices/{remote instrument id}?since={UTC time} likewise with the rows of
/// prices/{remote instrument id}.csv (date,open,high,low,close,volume) dated after that time: a
/// price counts as modified on its date. The files are read on each request, so a record added to
/// one arrives on the next; a file that cannot be read is answered with status 500. GET /license
/// is always answered with a licence that is not valid, as the server rejects it. The body of each
/// POST /exceptionreports is kept as a file in the folder exceptionreports of the data folder.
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

        var path = request.Url!.AbsolutePath.Trim('/').Split('/');
        var hasSince = DateTime.TryParse(request.QueryString["since"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var since);
        try
        {
            (status, body) = (request.HttpMethod, path) switch
            {
                ("GET", ["remotedata", var type]) when hasSince => (200, ModifiedSince(type, since).ToString(Formatting.None)),
                ("GET", ["prices", var remoteInstrumentId]) when hasSince => (200, PricesSince(remoteInstrumentId, since).ToString(Formatting.None)),
                ("GET", ["license"]) => (200, """{ "IsValid": false, "ValidationResult": "ServerRejected" }"""),
                ("POST", ["exceptionreports"]) => (200, KeepExceptionReport(request.InputStream)),
                _ => (status, body),
            };
        }
        catch (Exception exception) when (exception is JsonException or IOException or InvalidCastException or FormatException)
        {
            (status, body) = (500, exception.Message);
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

    private string KeepExceptionReport(Stream body)
    {
        var folder = Directory.CreateDirectory(Path.Combine(dataFolder, "exceptionreports")).FullName;
        using var file = File.Create(Path.Combine(folder, $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}.json"));
        body.CopyTo(file);
        return string.Empty;
    }

    private JObject PricesSince(string remoteInstrumentId, DateTime since)
    {
        var path = Path.Combine(dataFolder, "prices", $"{Path.GetFileName(remoteInstrumentId)}.csv");
        var rows = File.Exists(path) ? File.ReadAllLines(path).Where(line => line.Length > 0 && char.IsDigit(line[0])).Select(line => line.Split(',')) : [];
        var prices = rows.Select(row => new JObject
        {
            ["TradingDate"] = DateTime.Parse(row[0], CultureInfo.InvariantCulture),
            ["Open"] = double.Parse(row[1], CultureInfo.InvariantCulture),
            ["High"] = double.Parse(row[2], CultureInfo.InvariantCulture),
            ["Low"] = double.Parse(row[3], CultureInfo.InvariantCulture),
            ["Close"] = double.Parse(row[4], CultureInfo.InvariantCulture),
            ["Volume"] = long.Parse(row[5], CultureInfo.InvariantCulture),
        }).Where(price => price.Value<DateTime>("TradingDate") > since).ToList();

        return new JObject
        {
            ["LastModifiedUtc"] = prices.Count == 0 ? since : prices.Max(price => price.Value<DateTime>("TradingDate")),
            ["Records"] = new JArray(prices),
        };
    }

    private static DateTime Modified(JObject record) => record.Value<DateTime>("ModifiedUtc").ToUniversalTime();
}
