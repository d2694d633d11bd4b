namespace MileNia.Shared.Data;

/// <summary>
/// T is covariant (out), so an IDescriptor&lt;string&gt; can be used as an
/// IDescriptor&lt;object&gt;.
/// </summary>
public interface IDescriptor<out T>
{
    /// <summary>
    /// Returns the described object. In case nothing is described, the default value is returned (null/zero/etc.).
    /// </summary>
    T Value { get; }
}
