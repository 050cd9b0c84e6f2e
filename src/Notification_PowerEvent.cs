/*
 * Parses a power notification into a cause text and three integers: Voltage, Current and Power.
 * The text is cut at commas and each value is looked up by name with ASCIIUtil.GetFieldValue.
 * Values are stored as reported, with no unit conversion and no check of how they relate to one
 * another.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_PowerEvent.cs
     * @brief Notification event for current consumption details
     */
    public class Notification_PowerEvent : NotificationMsg
    {
        public string Cause;
        public int Voltage;
        public int Current;
        public int Power;
        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.POWEREVENT;
        }

        public static Notification_PowerEvent FromString(string str)
        {
            string nodeValue = null;
            string[] msgParams = (str.Split(','));

            Notification_PowerEvent notification_PowerEvent = new Notification_PowerEvent();

            // Cause stays null when absent, and each of the three numbers stays 0 when its
            // parameter is missing or blank.
            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Cause");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_PowerEvent.Cause = nodeValue;

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Voltage");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_PowerEvent.Voltage = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Current");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_PowerEvent.Current = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Power");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_PowerEvent.Power = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            return notification_PowerEvent;
        }
    }

}
