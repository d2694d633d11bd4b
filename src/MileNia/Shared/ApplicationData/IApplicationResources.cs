/*
 * Read-only application settings: the title, address and contact strings for downloads, licensing,
 * the forum, support, privacy, notifications and mail, and integer defaults.
 */
namespace MileNia.Shared.ApplicationData
{
   public interface IApplicationResources
   {
      string ApplicationTitle { get; }

      string PBDownloadAddress { get; }
      string PBLostPasswordAddress { get; }
      string PBForumAddress { get; }
      string PBForumIconAddress { get; }
      string PBLicenseUpgradeAddress { get; }
      string PBLicenseRenewalAddress { get; }
      string PBLicensePurchaseComputeCreditsAddress { get; }

      /// <summary>
      /// Integer defaults for the benchmark, cash equivalent, short equivalent and bounded and
      /// unbounded index instrument selections.
      /// </summary>
      int DefaultBenchmark { get; }
      int DefaultCashEquivalent { get; }
      int DefaultShortEquivalent { get; }
      int DefaultUnboundedIndexInstrument { get; }
      int DefaultBoundedIndexInstrument { get; }

      string PBNotificationsUnsubscribeAddress { get; }
      string PBSupportMail { get; }
      string PBPrivacyPolicyAddress { get; }
      string PBHomepageAddress { get; }
      string PBChatbotAddress { get; }

      /// <summary>
      /// Strings used by mail content, such as the mascot image address and the contact details
      /// given in low-credit mails.
      /// </summary>
      string PBMailRobotMascotAddress { get; }
      string PBLowCreditEmailContactName { get; }
      string PBLowCreditEmailContactEmail { get; }
      string PBLowCreditEmailContactPhone { get; }



   }


}
