/*
 * Names the kinds of notification, with NoNotifications as the explicit none value.
 */
namespace SOLLATRA.Casy.Core
{
    public enum NotificationType
    {
        LessCounts,
        NoCounts,
        WeeklyCleanMandetory,
        WeeklyCleanAnnouncementNotification,
        TrialExpires,
        InvalidCalibrationsFound,
        /// <summary>
        /// Underlying value is 6, since unassigned members count up from LessCounts at 0.
        /// </summary>
        NoNotifications
    }

}
