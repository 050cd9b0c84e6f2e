/*
 * Represents the reader's start-operation notification, which carries no fields here. FromString
 * returns a new, empty instance whatever the notification text contains.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_StartOperation.cs 
     * @brief Read Operation started
     */
    public class Notification_StartOperation : NotificationMsg
    {
        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.STARTOPERATION;
        }

        public static Notification_StartOperation FromString(string str)
        {
            string[] msgParams = (str.Split(','));
            return new Notification_StartOperation();
        }
    }

}
