/*
 * Parses a trigger notification into the trigger state. The TriggerValue parameter is read as a
 * number and mapped by ENUMUtil.getEnum, so any number other than the release code gives
 * TRIGGER_PRESS.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_TriggerEvent.cs
     * @brief Notification event for Reader Trigger
     */
    public class Notification_TriggerEvent : NotificationMsg
    {
        public ENUM_TRIGGER_ID TriggerValue;              
        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.TRIGGEREVENT;
        }

        public static Notification_TriggerEvent FromString(string str)
        {
            string nodeValue = null;
            string[] msgParams = (str.Split(','));

            Notification_TriggerEvent notification_TriggerEvent = new Notification_TriggerEvent();
                        
            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "TriggerValue");
            // Without the parameter, TriggerValue keeps the enum's default value.
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_TriggerEvent.TriggerValue = ENUMUtil.getEnum(nodeValue);
            
            return notification_TriggerEvent;
        }
    }

}
