/*
 * Checks each status-group predicate against every value of IBBrokerOrderStatus. A group that
 * gains or loses even one status fails its case.
 */
using MileNia.Logic.Standardization;
using static MileNia.Logic.Standardization.IBBrokerOrderStatus;

public class BrokerOrderStatusExtensionsTests
{
    /// <summary>
    /// Each row holds the group name for the failure message, the predicate, and exactly the
    /// statuses it must accept.
    /// </summary>
    public static TheoryData<string, Func<IBBrokerOrderStatus, bool>, IBBrokerOrderStatus[]> Groups => new()
    {
        { "cancel requestable", BrokerOrderStatusExtensions.IsCancelRequestable, [PendingCancel, ApiCancelled] },
        { "cancelled", BrokerOrderStatusExtensions.IsCancelled, [ApiCancelled, Cancelled] },
        { "new or closed", BrokerOrderStatusExtensions.IsNewOrClosed, [Unknown, PendingApproval] },
        { "new, closed or done", BrokerOrderStatusExtensions.IsNewOrClosedOrDone, [Unknown, PendingApproval, PendingCancel] },
        { "active", BrokerOrderStatusExtensions.IsActiveOrder, [PendingApproval, Pending, Sent, PartiallyExecuted] },
    };

    [Theory]
    [MemberData(nameof(Groups))]
    public void EachGroupHoldsExactlyItsStatuses(string group, Func<IBBrokerOrderStatus, bool> isInGroup, IBBrokerOrderStatus[] members)
    {
        var inGroup = Enum.GetValues<IBBrokerOrderStatus>().Where(isInGroup);

        // Both sides are sorted, so only membership is compared, not order.
        Assert.True(members.Order().SequenceEqual(inGroup.Order()), group);
    }
}
