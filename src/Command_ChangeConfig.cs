/*
 * Builds and parses the ChangeConfig command, whose single option is a Mode enum. Assigning Mode
 * flags it present, and ToString then writes the enum's description, lowercased, after ".mode".
 * FromString converts the received text back to the enum through ENUMUtil.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_ChangeConfig : Command
    {
        #region Constructor
        public Command_ChangeConfig()
            : base()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            // The key is spelled "Mode" here, in the setter and in ToString; all three must match
            // exactly for the lookup to succeed.
            _paramPresentDict["Mode"] = false;
        }
        #endregion

        #region Override
        public override COMMAND_TYPE getCommandType() // This method will return the type of command
        {
			return (COMMAND_TYPE.NON_CONFIG);
        }
		#endregion

		#region Method
		public override string ToString()
        {
            StringBuilder strCommand = new StringBuilder();
            strCommand.Append(commandName.ToLower());
            
            if (_paramPresentDict["Mode"] == true)
            {
                strCommand.Append(" " + ".Mode".ToLower() + " ");
                // The wire text comes from the enum's description rather than its member name, and
                // is lowercased along with the option name.
                strCommand.Append(ENUMUtil.GetDescription(Mode).ToLower());
            } 
            
            return strCommand.ToString();
            
        }
        
        public override void FromString(string str)
        {
            
            string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
            string value = null;
            
            value = ASCIIUtil.GetNodeValue(cmdTypes, "Mode");
            if (!ASCIIUtil.isNullOrBlank(value))
            {
                // The value is passed through ParseValueTypeFromString as a String, then converted
                // by name into ENUM_CHANGE_CONFIG_MODE. A blank or missing value leaves Mode and
                // its present flag unchanged.
                string valueEnumStr = (string)ASCIIUtil.ParseValueTypeFromString(value, "String", "");
                Mode = ENUMUtil.GetEnumFromString<ENUM_CHANGE_CONFIG_MODE>(valueEnumStr);  
            }
            
        }
        #endregion
        #region Data Members

        public static string commandName = "ChangeConfig";  // Name of command
        private Dictionary<string, bool> _paramPresentDict;  // Dictionary maintains list of
        // parameters for this command and their status

        private ENUM_CHANGE_CONFIG_MODE m_Mode;
        /// <summary>
        /// This property is used to manipulate Mode parameter
        /// </summary>
        public ENUM_CHANGE_CONFIG_MODE Mode
        {
            get { return m_Mode; }
            set { m_Mode = value;
                  _paramPresentDict["Mode"] = true;} 
        }

         #endregion
        
    }
    #endregion
}
