/*
 * Creates an empty command object from the command name found in a settings reply, so that
 * ASCIIProcessor can fill it with FromString. Names are matched exactly and in lowercase, the same
 * form getCommandConfig builds from a COMMAND_TYPE. Any name without a case here yields null.
 */
namespace BELMEZA
{
    internal class CommandFactory
    {
        /// <summary>
        /// Example: for the reply "Command:connect .noexec", parseMsg extracts "connect" and this
        /// method returns a new Command_Connect. The switch is case-sensitive, so "Connect" would
        /// fall through to the default.
        /// </summary>
        public static Command getCommandInstance(string command)
        {
            Command c = null;
            switch (command)
            {
                
                case "inventory":
                    c = new Command_Inventory();
                    break;
                
                case "read":
                    c = new Command_Read();
                    break;
                
                case "write":
                    c = new Command_Write();
                    break;
                
                case "lock":
                    c = new Command_Lock();
                    break;
                
                case "kill":
                    c = new Command_Kill();
                    break;
                
                case "blockerase":
                    c = new Command_BlockErase();
                    break;
                
                case "blockpermalock":
                    c = new Command_BlockPermaLock();
                    break;
                
                case "setselectrecords":
                    c = new Command_SetSelectRecords();
                    break;
                
                case "setqueryparams":
                    c = new Command_SetQueryParams();
                    break;
                
                case "setantennaconfiguration":
                    c = new Command_SetAntennaConfiguration();
                    break;
                
                case "setreportconfig":
                    c = new Command_SetReportConfig();
                    break;
                
                // Each case string equals the lowercased commandName of its class; for example
                // "SetUniqueReport" becomes "setuniquereport".
                case "setuniquereport":
                    c = new Command_SetUniqueReport();
                    break;
                
                case "setregulatory":
                    c = new Command_SetRegulatory();
                    break;
                
                case "protocolconfig":
                    c = new Command_ProtocolConfig();
                    break;
                
                case "setstarttrigger":
                    c = new Command_SetStartTrigger();
                    break;
                
                case "setstoptrigger":
                    c = new Command_SetStopTrigger();
                    break;
                
                case "setaccesscriteria":
                    c = new Command_SetAccessCriteria();
                    break;
                case "setattr":
                    c = new Command_SetAttr();
                    break;
                case "getattrinfo":
                    c = new Command_GetAttrInfo();
                    break;
                case "connect":
                    c = new Command_Connect();
                    break;
                case "getdeviceinfo":
                    c = new Command_GetDeviceInfo();
                    break;
                case "setdynamicpower":
                    c = new Command_SetDynamicPower();
                    break;
                case "gettags":
                    c = new Command_GetTags();
                    break;
                // Unknown names leave c null. getReplyMsg then skips FromString and returns null
                // as the reply instead of throwing.
                default:
                    break;
            }
            return c;
        }
        
    }

}
