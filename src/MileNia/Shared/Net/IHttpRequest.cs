/*
 * A read-only view of an HTTP request: its method, its path, its headers as a single value or all
 * values, and its cookie values.
 */
namespace MileNia.Shared.Net;

public interface IHttpRequest
{
    string Method { get; }
    string Path { get; }
    string GetHeaderValue(string name);
    IEnumerable<string> GetHeaderValues(string name);
    string GetCookieValue(string name);
}
