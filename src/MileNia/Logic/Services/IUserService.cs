using MileNia.Shared.ApplicationData;
using System.Threading.Tasks;

namespace MileNia.Logic.Services
{
    /// <summary>
    /// Describes a service that can return data about the current user.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// Turns one mail notification type on or off for the user.
        /// </summary>
        Task ToggleUserNotificationPreferenceAsync(MailNotificationType mailNotificationType, bool isEnabled);
    }
}
