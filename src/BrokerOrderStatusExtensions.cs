using MileNia.Logic.Standardization;

internal static class BrokerOrderStatusExtensions
{
	public static bool IsCancelRequestable( this IBBrokerOrderStatus a ) 
		=> (a is IBBrokerOrderStatus.PendingCancel || a is IBBrokerOrderStatus.ApiCancelled )
		? true : false;

	public static bool IsInRange( this IBBrokerOrderStatus a )
		=> (a is IBBrokerOrderStatus.ApiCancelled || a is IBBrokerOrderStatus.Cancelled)
		? true : false;

	public static bool IsNewOrClosed( this IBBrokerOrderStatus a )
		=> (a is IBBrokerOrderStatus.Unknown || a is IBBrokerOrderStatus.PendingApproval)
		? true : false;

	/// <summary>
	/// Same set as IsNewOrClosed, plus PendingCancel.
	/// </summary>
	public static bool IsNewOrClosedOrDone( this IBBrokerOrderStatus a )
		=> ( a is IBBrokerOrderStatus.Unknown || a is IBBrokerOrderStatus.PendingApproval || a is IBBrokerOrderStatus.PendingCancel )
		? true : false;

	/// <summary>
	/// PendingApproval counts as active here and also as new or closed in IsNewOrClosed, so one
	/// status can fall in both groups.
	/// </summary>
	public static bool IsActiveOrder( this IBBrokerOrderStatus a )
		=> a is IBBrokerOrderStatus.PendingApproval
		or IBBrokerOrderStatus.Pending
		or IBBrokerOrderStatus.Sent
		or IBBrokerOrderStatus.PartiallyExecuted;
}
