/*
 * Supplies new Guids through an injectable call.
 */
using System;

public interface IGuidFactory
{
    Guid NewGuid();
}
