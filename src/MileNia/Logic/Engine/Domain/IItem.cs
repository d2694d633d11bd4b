/*
 * Gives engine domain items IValidatable's members and declares no members of its own.
 */
using MileNia.Shared.ComponentModel;

namespace MileNia.Logic.Engine.Domain;

public interface IItem : IValidatable
{
}
