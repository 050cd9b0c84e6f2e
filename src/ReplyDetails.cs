/*
 * Result of ASCIIProcessor.parseMsg: the reply's kind and the command or notification name it
 * refers to.
 */
namespace BELMEZA
{
    internal class ReplyDetails
    {
        public string command;
        public REPLY_TYPE replyType;

        private void resetReplyDetails()
        {
            command = null;
            replyType = REPLY_TYPE.UNKNOWN;
        }
    }

}
