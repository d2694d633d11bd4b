/*
 * Two notification kinds with the explicit values 1 and 2, so the default value 0 matches neither.
 */
namespace MileNia.Shared.Email;

public enum LowCreditEmailType
{
    LowPurchasedCreditsNotification = 1,
    LowFreeCreditsNotification = 2
}
