/*
 * Base for all commands. Subclasses supply their command type, protocol text and reply parsing,
 * and all report MSG_TYPE.COMMAND.
 */
namespace BELMEZA
{
    public abstract class Command : IMsg
    {
        public abstract COMMAND_TYPE getCommandType();
        public MSG_TYPE getMsgType() { return MSG_TYPE.COMMAND; }
        public abstract void FromString(string str);
        public abstract override string ToString();
    }
}
