/*
 * A disposable writer of typed values to a binary buffer, exposing its current Length and its
 * contents through ToArray.
 */
namespace MileNia.Shared.IO;

public interface IBinaryStreamWriter : IDisposable
{
    long Length { get; }

    void Write(string value);
    void Write(long value);
    void Write(bool value);
    void Write(int value);
    void Write(double value);
    void Write(DateTime value);
    void Write(byte[] value);

    byte[] ToArray();
}
