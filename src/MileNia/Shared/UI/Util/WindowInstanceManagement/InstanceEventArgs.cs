/*
 * An EventArgs subclass, sealed, carrying no data beyond its base type.
 */
namespace MileNia.Shared.UI.Util.WindowInstanceManagement;

public sealed class InstanceEventArgs : EventArgs
{
}
