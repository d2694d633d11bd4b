/*
 * Lets a page expose its tutorial through one read-only property.
 */
using MileNia.Shared.Data;

namespace MileNia.Logic.Services
{
    public interface IHasPageTutorial
    {
        ITutorial PageTutorial { get; }
    }
}
