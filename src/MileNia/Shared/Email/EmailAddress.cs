namespace MileNia.Shared.Email;

internal sealed class EmailAddress
{
}
