/*
 * Event handler delegate that passes NodeEventArgs from a sender.
 */
namespace MileNia.UI.Common;

public delegate void NodeChangedEventHandler(object sender, NodeEventArgs e);
