/*
 * Base for parsed data replies, tagged MSG_TYPE.RESPONSE_MSG and carrying a response type defined
 * by each subclass.
 */
namespace BELMEZA
{
    public abstract class ResponseMsg : IMsg
    {
        public abstract RESPONSE_TYPE getResponseType();
        public MSG_TYPE getMsgType() { return MSG_TYPE.RESPONSE_MSG; }
    }
}
