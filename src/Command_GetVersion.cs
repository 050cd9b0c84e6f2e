/*
 * Represents the GetVersion request, which has no options. ToString always returns "getversion",
 * and FromString reads nothing from the received text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_GetVersion : Command
    {
        #region Constructor
        public Command_GetVersion()
            : base()
        {
            // No keys are added because the command has no options for ToString to check.
            _paramPresentDict = new Dictionary<string, bool>();
        }
        #endregion

        #region Override
        public override COMMAND_TYPE getCommandType() // This method will return the type of command
        {
			// NON_CONFIG is returned here, as for the other option-free queries in this set.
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
        /// Static, so every GetVersion instance emits the same name, lowercased at each ToString
        /// call.
        /// </summary>
        public static string commandName = "GetVersion";  // Name of command
        private Dictionary<string, bool> _paramPresentDict;  // Dictionary maintains list of
        // parameters for this command and their status


        #endregion
        
    }
    #endregion
}
