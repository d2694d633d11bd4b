/// <summary>
/// A name and an email, both read-only strings.
/// </summary>
public interface IContactInfo
{
    string Name { get; }
    string Email { get; }
}
