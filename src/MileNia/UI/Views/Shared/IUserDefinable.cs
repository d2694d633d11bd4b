/*
 * Reports whether an item is user defined.
 */
namespace MileNia.UI.Views.Shared;

public interface IUserDefinable
{
    bool IsUserDefined { get; }
}
