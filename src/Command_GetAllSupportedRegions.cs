/*
 * Represents the GetAllSupportedRegions request, which takes no options. ToString always yields
 * the fixed line "getallsupportedregions", and FromString restores nothing from the received text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_GetAllSupportedRegions : Command
    {
        #region Constructor
        public Command_GetAllSupportedRegions()
            : base()
        {
            // The dictionary is created with no keys, because ToString consults none.
            _paramPresentDict = new Dictionary<string, bool>();
        }
        #endregion

        #region Override
        public override COMMAND_TYPE getCommandType() // This method will return the type of command
        {
			// Reported as NON_CONFIG, like the other query commands here, rather than with a
			// command type of its own.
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
        /// Static and public, so every instance shares the same text; ToString lowercases it at
        /// each call.
        /// </summary>
        public static string commandName = "GetAllSupportedRegions";  // Name of command
        private Dictionary<string, bool> _paramPresentDict;  // Dictionary maintains list of
        // parameters for this command and their status


        #endregion
        
    }
    #endregion
}
