using System;

namespace MileNia.Shared
{
    /// <summary>
    /// Provides additional API within the context of <see cref="System.IDisposable"/>
    /// for supporting weak references in destructors.
    /// </summary>
    public interface ILazyDisposable : IDisposable
    {
        object Value { get; }
        bool IsValueCreated { get; }
    }

    public interface ILazyDisposable<out T> : ILazyDisposable where T : IDisposable
    {
        /// <summary>
        /// Hides the object-typed Value with a typed one. T must be IDisposable.
        /// </summary>
        new T Value { get; }
    }
}
