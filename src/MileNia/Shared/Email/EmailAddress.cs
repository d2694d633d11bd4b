/*
 * Holds one email address as a single settable string.
 */
namespace MileNia.Shared.Email;

internal sealed class EmailAddress
{
    public string Address { get; set; }
}
