/*
 * An item that adds an integer id and a user-defined flag.
 */
namespace MileNia.Logic.Engine.Domain;

public interface IElement : IItem
{
    int Id { get; }
    bool IsUserDefined { get; }
}
