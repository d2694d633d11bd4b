/*
 * Copies size bytes into data, starting at offset. It is disposable, so dispose it when done.
 */
using System;

internal interface IBufferReader : IDisposable
{
    void GetBytes(byte[] data, int offset, int size);
}
