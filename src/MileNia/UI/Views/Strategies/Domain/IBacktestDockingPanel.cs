/*
 * A docking panel identified by content and source container IDs, with a selected state.
 */
namespace MileNia.UI.Views.Strategies.Domain;
    
public interface IBacktestDockingPanel 
{
    string ContentId { get; }
    string SourceContainerId { get; }
    bool IsSelected { get; set; }
}
