/*
 * Creates either a cryptographic random generator or a repeatable one with an optional seed.
 */
namespace MileNia.Shared.Security.Cryptography;

public interface IRandomGeneratorFactory
{
    IRandomGenerator CreateCryptographicRandomGenerator();

    IRandomGenerator CreateRepeatableRandomGenerator(int? seed = null);
}
