/*
 * Mail-related enums: where a backtest validation warning targets, a position action, and a
 * strategy type.
 */
namespace MileNia.Shared.Api.Mail.Domain
{
   public enum BacktestValidationWarningPlatformTarget
   {
      Client = 0,
      Mail = 1
   }

   public enum PositionAction
   {
      Hold,
      Enter,
      Exit,
   }

   public enum StrategyType
   {
      Basic,
      Multi,
      Meta,
   }
}
