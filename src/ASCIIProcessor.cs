/*
 * Converts between command objects and the reader's text protocol. getCommandString and
 * getCommandConfig produce outgoing text, while getReplyMsg classifies one reply line with
 * parseMsg and hands it to the matching factory or parser. Data lines carry no command name, so
 * the caller must pass the metadata returned for the preceding metadata line.
 */
using System;
using System.Text;

namespace BELMEZA
{
    public class ASCIIProcessor
    {
        public static string getCommandString(Command cmd)
        {
            if (cmd == null) throw new Exception("Command argument cannot be null");

            // The whole text is lowercased, including any parameter values such as a password.
            return cmd.ToString().ToLower();
        }

        public static string getCommandConfig(COMMAND_TYPE cmdType, CONFIG_TYPE configType)
        {            
            if (COMMAND_TYPE.NON_CONFIG == cmdType)
                throw new Exception("COMMAND_TYPE.NON_CONFIG is not allowed for this call");

            string typeName = cmdType.ToString();
            StringBuilder sb = new StringBuilder();
            // Example: COMMAND_SETUNIQUEREPORT with DEFAULTS gives "setuniquereport .noexec
            // .defaults", the same name CommandFactory matches when the settings reply comes back.
            sb.Append(typeName.Substring(typeName.IndexOf("_") + 1).ToLower() + " " + ".noexec");
            if (CONFIG_TYPE.DEFAULTS == configType)
            {
                sb.Append(" " + ".defaults");
            }
            return sb.ToString();
        }

        public static IMsg getReplyMsg(string msgString, MetaData metaData)
        {
            // Blank input is rejected before the try block, so it surfaces as a plain Exception
            // rather than a FormatException.
            if (ASCIIUtil.isNullOrBlank(msgString)) throw new Exception("Mesage String cannot be null");
            
            // Only the text before the first carriage return is parsed.
            msgString = msgString.Split('\r')[0];
            Command command;
            try
            {
                ReplyDetails replyDetails = parseMsg(msgString);
                IMsg returnMsg = null;
                switch (replyDetails.replyType)
                {
                    case REPLY_TYPE.GET_SETTINGS:
                        command = CommandFactory.getCommandInstance(replyDetails.command);
                        if (command != null)
                        {
                            command.FromString(msgString);
                        }
                        // For a command name with no factory entry, command is null and the method
                        // returns null.
                        returnMsg = command;
                        break;
                    case REPLY_TYPE.METADATA:
                        returnMsg = ResponseMetaDataFactory.getMetaDataInstance(replyDetails.command, msgString);
                        break;
                    case REPLY_TYPE.DATA:
                        returnMsg = ResponseFactory.getResponseInstance(msgString, metaData);
                        break;
                    case REPLY_TYPE.STATUS:
                        returnMsg = Response_Status.FromString(msgString);
                        break;
                    case REPLY_TYPE.NOTIFY:
                        returnMsg = NotificationFactory.getNotificationInstance(replyDetails.command, msgString);
                        break;
                    case REPLY_TYPE.UNKNOWN:
                        throw new FormatException("Incorrect Message Format");
                }
                return returnMsg;
            }
            catch (Exception e)
            {
                // Every failure inside the try block, including the UNKNOWN case and errors in the
                // factories, becomes a FormatException with the original exception as its inner
                // exception.
                throw new FormatException("Error in parsing", e);
            }
        }

        /// <summary>
        /// A line starting with "Command" is a settings reply if it contains .noexec, metadata if
        /// it has more than two comma-separated fields, and a status otherwise. A line starting
        /// with "Notification" is a notification, any other line with a comma is data, and the rest
        /// are unknown.
        /// </summary>
        static ReplyDetails parseMsg(string msgString)
        {
            ReplyDetails replyDetails = new ReplyDetails();
            try
            {
                if (msgString.StartsWith("Command"))
                {
                    if (msgString.IndexOf(".noexec") != -1)
                    {
                        replyDetails.replyType = REPLY_TYPE.GET_SETTINGS;
                        // Example: "Command:connect .noexec,..." yields "connect", which is the
                        // text before the first comma, between the first and second ':', up to the
                        // first space.
                        replyDetails.command = (msgString.Split(',')[0].Split(':')[1].Split(' '))[0];
                    }
                    else if (msgString.Split(',').Length > 2)
                    {
                        replyDetails.replyType = REPLY_TYPE.METADATA;
                        replyDetails.command = (msgString.Split(',')[0].Split(':')[1]);
                        // Removing spaces turns "Command: getversion,..." into the name
                        // "getversion".
                        replyDetails.command = replyDetails.command.Replace(" ", string.Empty);
                    }
                    else
                    {
                        replyDetails.replyType = REPLY_TYPE.STATUS;
                        replyDetails.command = (msgString.Split(',')[0].Split(':')[1]);
                        replyDetails.command = replyDetails.command.Replace(" ", string.Empty);
                    }
                }
                else if (msgString.StartsWith("Notification"))
                {
                    replyDetails.replyType = REPLY_TYPE.NOTIFY;
                    // Spaces are kept here, so NotificationFactory only matches a name that
                    // follows the ':' directly.
                    replyDetails.command = (msgString.Split(',')[0].Split(':')[1]);
                }
                else if (msgString.IndexOf(",") != -1)
                {
                    // Data lines have no name, so command stays null.
                    replyDetails.replyType = REPLY_TYPE.DATA;
                }
                else
                {
                    replyDetails.replyType = REPLY_TYPE.UNKNOWN;
                }

                return replyDetails;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }

}
