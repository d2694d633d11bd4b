/*
 * A menu entry whose selection runs asynchronously.
 */
namespace MileNia.UI.Menu;

public interface IMenuItem
{
    Task SelectAsync();
}
