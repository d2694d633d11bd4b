/*
 * A sealed class with no members, so it carries no data.
 */
namespace MileNia.Shared.Security.Cryptography;

public sealed class CryptoTransformFactory
{
}
