/*
 * A date paired with a read-only flag telling whether it has expired.
 */
using System;

namespace MileNia.Logic.Engine.Domain;

public interface IExpiringDate
{
    public DateTime Date { get; }
    public bool HasExpired { get; }
}
