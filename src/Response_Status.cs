/*
 * Parses a status line, "Command:<name>,Status:<text>", into the command name and the status
 * text. A missing Status field leaves Status null.
 */
namespace BELMEZA
{
    public class Response_Status : ResponseMsg
    {
        public string CommandName;
        public string Status;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.STATUS;
        }

        public static Response_Status FromString(string str)
        {
            string[] msgParams = str.Split(',');
            Response_Status response_Status = new Response_Status();
            response_Status.CommandName = msgParams[0].Substring(msgParams[0].IndexOf(':') + 1).Trim();
            response_Status.Status = ASCIIUtil.GetFieldValue(msgParams, "Status");
            return response_Status;
        }
    }
}
