/*
 * Named object. Per the NotNullWhen attribute, IsNameValid guarantees a non-null error whenever it
 * returns false.
 */
using System.Diagnostics.CodeAnalysis;
using IGuardClauses = Ardalis.GuardClauses.IGuardClause;

namespace MileNia.Logic.Engine.Domain;

public interface IHasName
{
    bool CanChangeName { get; }
    string Name { get; set; }
    bool IsNameValid(string name, [NotNullWhen(false)] out string? error);
}
