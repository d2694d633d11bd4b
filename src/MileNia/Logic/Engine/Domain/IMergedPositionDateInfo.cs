/*
 * Position date info for display, adding symbol and merge descriptions.
 */
namespace MileNia.Logic.Engine.Domain;

public interface IMergedPositionDateInfo : IPositionDateInfoUI
{
    string SymbolDescription { get; }
    string MergeDescription { get; }
}
