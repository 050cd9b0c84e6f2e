/*
 * Base for parsed reply metadata. Its response type later chooses the parser for the data lines
 * that follow.
 */
namespace BELMEZA
{
    public abstract class MetaData : IMsg
    {
        public abstract RESPONSE_TYPE getResponseType();
        public MSG_TYPE getMsgType() { return MSG_TYPE.METADATA; }
    }
}
