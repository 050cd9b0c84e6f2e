/*
 * Parses the end-of-operation summary notification into a total time, a tag count and a round
 * count. The text is split at commas and each total is looked up by name with
 * ASCIIUtil.GetFieldValue. A total that is missing or blank keeps its default of 0.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_OperEndSummary.cs 
     * @brief Operation summary when an operation ends
     */
    public class Notification_OperEndSummary : NotificationMsg
    {
        /// <summary>
        /// Parsed as "long" to fill this 64-bit field; the two counts below are parsed as "int".
        /// </summary>
        public Int64 TotalTimeuS;
        public Int32 TotalTags;
        public Int32 TotalRounds;

        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.OPERENDSUMMARY;
        }

        public static Notification_OperEndSummary FromString(string str)
        {
            string nodeValue = null;
            string[] msgParams = (str.Split(','));
            Notification_OperEndSummary notification_OperEndSummary = new Notification_OperEndSummary();

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "TotalTimeuS");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_OperEndSummary.TotalTimeuS = (Int64)ASCIIUtil.ParseValueTypeFromString(nodeValue, "long");

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "TotalTags");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_OperEndSummary.TotalTags = (Int32)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "TotalRounds");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_OperEndSummary.TotalRounds = (Int32)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            return notification_OperEndSummary;
        }
    }

}
