namespace MileNia.Shared
{
    /// <summary>
    /// Describes a type that still requires initialization.
    /// </summary>
    public interface IRequiresInitialization
    {
        /// <summary>
        /// Call this before the implementing type is used.
        /// </summary>
        void Initialize();
    }
}
