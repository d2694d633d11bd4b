/*
 * A numbered slot that either holds a position or is free.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IPositionSlot
    {
        int Index { get; }
        /// <summary>
        /// Position and State are set separately, so the interface itself does not keep Occupied
        /// paired with a held position.
        /// </summary>
        IPositionDateInfo Position { get; set; }
        PositionSlotState State { get; set; }
    }

    public enum PositionSlotState
    {
        /// <summary>
        /// Free is the first member, so default(PositionSlotState) is Free.
        /// </summary>
        Free
        ,Occupied
    }
}
