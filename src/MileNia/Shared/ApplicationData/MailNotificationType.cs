/*
 * Mail notification choices as bit flags, and a read-only view that exposes each choice as a
 * boolean.
 */
using MileNia.Shared.ApplicationData;
using System;

namespace MileNia.Shared.ApplicationData
{
   #region reminders

   [Flags]
   public enum MailNotificationType
   {
      None = 0,
      TradeNotifications = 1,
      LowBossCreditNotification = 1 << 1,
      /// <summary>
      /// All equals 3, the union of 1 and 2.
      /// </summary>
      All = TradeNotifications | LowBossCreditNotification
   }

   public interface IMailNotifications
   {
      bool TradeNotifications { get; }
      bool LowBossCreditNotification { get; }
   }

   #endregion reminders
}
