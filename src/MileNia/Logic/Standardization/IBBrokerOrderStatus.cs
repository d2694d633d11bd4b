namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the state of an order we've made with IB.
    /// </summary>
    public enum IBBrokerOrderStatus
    {
        /// <summary>
        /// DB default
        /// </summary>
        PendingApproval = 0,

        /// <summary>
        /// IB value
        /// </summary>
        Pending = 1,

        /// <summary>
        /// IB value
        /// </summary>
        Sent = 2,

        /// <summary>
        /// IB value
        /// </summary>
        PartiallyExecuted = 4,

        /// <summary>
        /// IB value
        /// </summary>
        Completed = 5,

        /// <summary>
        /// IB value
        /// </summary>
        Cancelled = 6,

        /// <summary>
        /// Custom value
        /// </summary>
        Rejected = 7,

        /// <summary>
        /// IB value
        /// </summary>
        PendingCancel = 8,

        /// <summary>
        /// IB value
        /// </summary>
        ApiCancelled = 9,

        /// <summary>
        /// Custom value
        /// </summary>
        Unknown = 10
    }
}
