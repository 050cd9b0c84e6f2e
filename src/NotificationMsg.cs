/*
 * Base for parsed reader notifications, tagged MSG_TYPE.NOTIFICATION_MSG and carrying a
 * notification type defined by each subclass.
 */
namespace BELMEZA
{
    public abstract class NotificationMsg : IMsg
    {
        public abstract NOTIFICATION_TYPE getNotificationType();
        public MSG_TYPE getMsgType() { return MSG_TYPE.NOTIFICATION_MSG; }
    }
}
