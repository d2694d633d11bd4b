/*
 * Event handler delegate that passes InstanceEventArgs from a sender.
 */
namespace MileNia.Shared.UI.Util.WindowInstanceManagement;

public delegate void InstanceEventHandler(object sender, InstanceEventArgs e);
