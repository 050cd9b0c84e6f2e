/*
 * Maps a notification name to the parser for that notification and returns the typed result, or
 * null for names that have no case.
 */
namespace BELMEZA
{
    internal class NotificationFactory
    {
        /// <summary>
        /// notificationName is the text between the first ':' and the first ',' of the line.
        /// parseMsg takes it without trimming spaces, so it must equal a case label exactly,
        /// including letter case. For example, "Notification:BatteryEvent,..." yields
        /// "BatteryEvent".
        /// </summary>
        public static NotificationMsg getNotificationInstance(string notificationName, string MsgStr)
        {
            NotificationMsg notificationMsg = null;
            switch (notificationName)
            {                
                case "StartOperation":
                    notificationMsg = Notification_StartOperation.FromString(MsgStr);
                    break;                
                case "StopOperation":
                    notificationMsg = Notification_StopOperation.FromString(MsgStr);
                    break;                
                case "OperEndSummary":
                    notificationMsg = Notification_OperEndSummary.FromString(MsgStr);
                    break;                
                case "TriggerEvent":
                    notificationMsg = Notification_TriggerEvent.FromString(MsgStr);
                    break;
                case "BatteryEvent":
                    notificationMsg = Notification_BatteryEvent.FromString(MsgStr);
                    break;
                case "TemperatureEvent":
                    notificationMsg = Notification_TemperatureEvent.FromString(MsgStr);
                    break;
                case "PowerEvent":
                    notificationMsg = Notification_PowerEvent.FromString(MsgStr);
                    break;
                case "BatchModeEvent":
                    notificationMsg = Notification_BatchModeEvent.FromString(MsgStr);
                    break;
                // An unknown name returns null, which getReplyMsg passes on as the reply.
                default:
                    break;
            }
            return notificationMsg;
        }
    }

}
