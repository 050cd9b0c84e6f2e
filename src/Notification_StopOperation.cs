/*
 * Represents the stop-operation notification. FromString returns a new instance with no data,
 * regardless of the notification's parameters.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_StopOperation.cs
     * @brief Read operation ended
     */
    public class Notification_StopOperation : NotificationMsg
    {
        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.STOPOPERATION;
        }

        public static Notification_StopOperation FromString(string str)
        {
            string[] msgParams = (str.Split(','));
            return new Notification_StopOperation();
        }
    }

}
