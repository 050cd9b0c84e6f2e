/*
 * Builds and parses the GetRegion command with one optional region value. Setting region marks it
 * present in _paramPresentDict. ToString writes ".region" and the value only after that mark, so a
 * freshly built command yields just "getregion".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_GetRegion : Command
    {
        #region Constructor
        public Command_GetRegion()
            : base()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            // Seeding the key keeps the dictionary lookup in ToString from throwing before region
            // has ever been set.
            _paramPresentDict["region"] = false;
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
            
            if (_paramPresentDict["region"] == true)
            {
                strCommand.Append(" " + ".region".ToLower() + " ");
                // Only the option name is lowercased; the region text goes out as given, so region
                // "US" yields "getregion .region US".
                strCommand.Append(region);
            } 

            return strCommand.ToString();
        }

        public override void FromString(string str)
        {
            string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
            string value = null;
            
            value = ASCIIUtil.GetNodeValue(cmdTypes, "region");
            // A missing or blank value leaves region untouched, so a previously set region
            // survives a parse that lacks one.
            if (!ASCIIUtil.isNullOrBlank(value))
            {
                region = value;
            }
            
        }
        #endregion
        #region Data Members

        public static string commandName = "GetRegion";  // Name of command
        private Dictionary<string, bool> _paramPresentDict;  // Dictionary maintains list of
        // parameters for this command and their status

        private string m_region;
        /// <summary>
        /// This property is used to manipulate region parameter
        /// </summary>
        public string region
        {
            get { return m_region; }
            set { m_region = value;
                  _paramPresentDict["region"] = true;} 
        }

        #endregion
        
    }
    #endregion
}
