/*
 * Represents the GetSupportedLinkprofiles request, which carries no options. ToString returns the
 * name lowercased as "getsupportedlinkprofiles", and FromString keeps no state from the received
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_GetSupportedLinkprofiles : Command
    {
        #region Constructor
        public Command_GetSupportedLinkprofiles()
            : base()
        {
            _paramPresentDict = new Dictionary<string, bool>();
        }
        #endregion

        #region Override
        public override COMMAND_TYPE getCommandType() // This method will return the type of command
        {
			// Classed as NON_CONFIG rather than given a command type of its own, the same as the
			// region and version queries.
			return (COMMAND_TYPE.NON_CONFIG);
        }
		#endregion

		#region Method
		public override string ToString()
        {
            StringBuilder strCommand = new StringBuilder();
            strCommand.Append(commandName.ToLower());
            
            
            return strCommand.ToString();
        }

        public override void FromString(string str)
        {
            string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
            
            
        }
        #endregion
        #region Data Members

        /// <summary>
        /// Shared by all instances, so changing this static field changes the line that every
        /// instance emits.
        /// </summary>
        public static string commandName = "GetSupportedLinkprofiles";  // Name of command
        private Dictionary<string, bool> _paramPresentDict;  // Dictionary maintains list of
        // parameters for this command and their status


        #endregion
        
    }
    #endregion
}
