namespace MileNia.Logic.Context
{
    /// <summary>
    /// Describes the application context that resolves services.
    /// </summary>
    public interface IApplicationContext : IDisposable
    {
        /// <summary>
        /// Resolves a service of the given type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        T Resolve<T>() where T : class;
    }
}
