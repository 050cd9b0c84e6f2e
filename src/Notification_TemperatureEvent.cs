/*
 * Parses a temperature notification into a cause text and two integer temperatures, AmbTemp and
 * PATemp, looked up by name among the comma-separated parameters. A missing or blank parameter
 * leaves its field at the default: null for Cause and 0 for the temperatures. As a result, a
 * reading of 0 and a missing reading look the same.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_TemperatureEvent.cs
     * @brief Notification event for temperature details
     */
    public class Notification_TemperatureEvent : NotificationMsg
    {
        public string Cause;
        public int AmbTemp;
        public int PATemp;

        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.TEMPERATUREEVENT;
        }

        public static Notification_TemperatureEvent FromString(string str)
        {
            string nodeValue = null;
            string[] msgParams = (str.Split(','));

            Notification_TemperatureEvent notification_TemperatureEvent = new Notification_TemperatureEvent();

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Cause");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_TemperatureEvent.Cause = nodeValue;

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "AmbTemp");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_TemperatureEvent.AmbTemp = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "PATemp");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_TemperatureEvent.PATemp = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            return notification_TemperatureEvent;
        }
    }

}
