/*
 * A sealed public class that declares no fields or methods.
 */
namespace MileNia.Shared.Security.Licensing;

public sealed class LicenseValidationContext
{
}
