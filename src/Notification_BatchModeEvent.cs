/*
 * Parses a batch-mode notification into its Repeat count, read as an int from the comma-separated
 * parameters. When Repeat is missing or blank, the count stays 0.
 */
using System;

namespace BELMEZA
{
    /**
     * @file Notification_BatchModeEvent.cs
     * @brief Notification event when an in-process searchMode=InventoryOnly modified read operation is issued with the met.repeat parameter, the library also receives a BatchModeEvent notification 
     * indicating the number of successful rounds completed to read the tag.
     */
    public class Notification_BatchModeEvent : NotificationMsg
    {
        /// <summary>
        /// Set only by FromString; a value of 0 can also mean the parameter was absent.
        /// </summary>
        public int Repeat;
        public override NOTIFICATION_TYPE getNotificationType()
        {
            return NOTIFICATION_TYPE.BATCHMODEEVENT;
        }

        public static Notification_BatchModeEvent FromString(string str)
        {
            string nodeValue = null;
            string[] msgParams = (str.Split(','));

            Notification_BatchModeEvent notification_BatchModeEvent = new Notification_BatchModeEvent();

            nodeValue = ASCIIUtil.GetFieldValue(msgParams, "Repeat");
            if (!ASCIIUtil.isNullOrBlank(nodeValue))
                notification_BatchModeEvent.Repeat = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");

            return notification_BatchModeEvent;
        }
    }

}
