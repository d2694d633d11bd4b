/*
 * A startable, disposable process whose Wait returns success, a timeout or a known fatal exception
 * as one union value.
 */
using OneOf;
using OneOf.Types;
using MileNia.Shared.Exceptions;

namespace MileNia.Shared.Diagnostics;

public interface IProcess : IDisposable
{
    void Start();

    OneOf<Success, TimeoutException, FatalKnownException> Wait(TimeSpan timeout);
}
