/*
 * Writes text from a string, a stream or a stream factory, writes raw bytes, or deletes a file;
 * each call returns a bool asynchronously.
 */
using System;
using System.IO;
using System.Threading.Tasks;

public interface IAsyncFileWriter
{
    Task<bool> WriteAllTextAsync(string filename, string text);
    Task<bool> WriteAllTextAsync(string filename, Stream stream);
    Task<bool> WriteAllTextAsync(string filename, Func<Stream> streamResolver);
    Task<bool> WriteAllBytesAsync(string filename, byte[] bytes);
    Task<bool> FileDeleteAsync(string filename);
}
