/*
 * Contract for messages: one method returns the message's MSG_TYPE category.
 */
namespace BELMEZA
{
    public interface IMsg
    {
        MSG_TYPE getMsgType();
    }
}
