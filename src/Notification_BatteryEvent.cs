/*
 * Parses a battery notification into a cause text, a level and a charging flag, each looked up by
 * name among the comma-separated parameters. A missing cause stays null and a missing level stays
 * 0.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_BatteryEvent.cs
     * @brief Notification event for Battery status
     */
    public class Notification_BatteryEvent : NotificationMsg
    {
        public string Cause;
        /// <summary>
        /// Taken from the Level parameter as an int, with no range enforced.
        /// </summary>
        public int Level;
        public bool Charging;
        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.BATTERYEVENT;
        }

        public static Notification_BatteryEvent FromString(string str)
        {
            string nodeValue = null;
            string[] msgParams = (str.Split(','));
            Notification_BatteryEvent notification_BatteryEvent = new Notification_BatteryEvent();

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Cause");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_BatteryEvent.Cause = nodeValue;

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Level");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_BatteryEvent.Level = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");
            
            // Charging checks presence first: if the parameter is absent the flag is forced to
            // false, and if it is present its value is parsed as a bool.
            if (ASCIIUtil.IsNodePresent(msgParams, "Charging"))
            {
                nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Charging");
                notification_BatteryEvent.Charging = (bool)ASCIIUtil.ParseValueTypeFromString(nodeValue, "bool");
            }
            else
                notification_BatteryEvent.Charging = false;

            return notification_BatteryEvent;
        }
    }

}
