/*
 * Wraps a Param_ReportConfig as the SetReportConfig command. ToString writes the lowercased
 * command name, then the lowercased text of the held report configuration. FromString builds a
 * fresh Param_ReportConfig and hands it the whole received string to parse.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_SetReportConfig : Command
    {
        #region Constructor
        public Command_SetReportConfig()
            : base()
        {
            _paramPresentDict = new Dictionary<string, bool>();
        }
        #endregion

        #region Override
        public override COMMAND_TYPE getCommandType() // This method will return the type of command
        {
            return COMMAND_TYPE.COMMAND_SETREPORTCONFIG;
        }
		#endregion

		#region Method
		public override string ToString()
        {
            StringBuilder strCommand = new StringBuilder();
            strCommand.Append(commandName.ToLower());

            // With no report configuration assigned, the command line is only the name,
            // "setreportconfig".
            if (ReportConfig != null)
			    strCommand.Append(ReportConfig.ToString().ToLower());
            
            return strCommand.ToString();
        }

        public override void FromString(string str)
        {
            string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
            
            // A new instance replaces any earlier configuration, so nothing from a previous parse
            // carries over.
            ReportConfig = new Param_ReportConfig();
            ReportConfig.FromString(str);
        }
        #endregion
        #region Data Members

        public static string commandName = "SetReportConfig";  // Name of command
        private Dictionary<string, bool> _paramPresentDict;  // Dictionary maintains list of
        // parameters for this command and their status


        #endregion
    public  Param_ReportConfig ReportConfig;
    }
    #endregion
}
