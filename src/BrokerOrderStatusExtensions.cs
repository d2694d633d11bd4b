/*
 * Extension methods sort IBBrokerOrderStatus values into groups, each by a fixed test against
 * named enum members, with no shared state and no required call order.
 */
using MileNia.Logic.Standardization;

internal static class BrokerOrderStatusExtensions
{
	public static bool IsCancelRequestable( this IBBrokerOrderStatus status ) 
		=> (status is IBBrokerOrderStatus.PendingCancel || status is IBBrokerOrderStatus.ApiCancelled );

	public static bool IsCancelled( this IBBrokerOrderStatus status )
		=> (status is IBBrokerOrderStatus.ApiCancelled || status is IBBrokerOrderStatus.Cancelled);

	public static bool IsNewOrClosed( this IBBrokerOrderStatus status )
		=> (status is IBBrokerOrderStatus.Unknown || status is IBBrokerOrderStatus.PendingApproval);

	/// <summary>
	/// Matches every status IsNewOrClosed accepts, plus PendingCancel.
	/// </summary>
	public static bool IsNewOrClosedOrDone( this IBBrokerOrderStatus status )
		=> ( status is IBBrokerOrderStatus.Unknown || status is IBBrokerOrderStatus.PendingApproval || status is IBBrokerOrderStatus.PendingCancel );

	/// <summary>
	/// PendingApproval counts as active here and is also accepted by IsNewOrClosed, so the groups
	/// overlap.
	/// </summary>
	public static bool IsActiveOrder( this IBBrokerOrderStatus status )
		=> status is IBBrokerOrderStatus.PendingApproval
		or IBBrokerOrderStatus.Pending
		or IBBrokerOrderStatus.Sent
		or IBBrokerOrderStatus.PartiallyExecuted;
}
