/*
 * Assembles and parses the SetRegulatory command, which carries a region, two hopping flags and a
 * channel list. Each property setter records its option in _paramPresentDict. ToString walks the
 * options in a fixed order, writing each as a space and a dot-prefixed name. FromString reverses
 * this on the text before the first comma; assigning the properties marks them present for the
 * next ToString.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_SetRegulatory : Command
    {
        #region Constructor
        public Command_SetRegulatory()
            : base()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            // Every key that ToString reads is seeded here as false, because a missing key would
            // make the dictionary indexer throw.
            _paramPresentDict["region"] = false;
            _paramPresentDict["hoppingon"] = false;
            _paramPresentDict["hoppingoff"] = false;
            _paramPresentDict["enabledchannels"] = false;
        }
        #endregion

        #region Override
        public override COMMAND_TYPE getCommandType() // This method will return the type of command
        {
            return COMMAND_TYPE.COMMAND_SETREGULATORY;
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
                strCommand.Append(region);
            } 
            // Flags are written only when both marked and true, so assigning hoppingon = false
            // marks the key but adds nothing to the line.
            if ((_paramPresentDict["hoppingon"] == true) && (hoppingon == true))
            {
                strCommand.Append(" " + ".hoppingon".ToLower());
            } 
            if ((_paramPresentDict["hoppingoff"] == true) && (hoppingoff == true))
            {
                strCommand.Append(" " + ".hoppingoff".ToLower());
            } 
            // Example: region "eu", hoppingon true and enabledchannels "1" give "setregulatory
            // .region eu .hoppingon .enabledchannels 1". Values are appended without lowercasing.
            if (_paramPresentDict["enabledchannels"] == true)
            {
                strCommand.Append(" " + ".enabledchannels".ToLower() + " ");
                strCommand.Append(enabledchannels);
            } 
            
            return strCommand.ToString();
            
        }
        
        public override void FromString(string str)
        {
            
            // Only the text before the first comma is parsed, split on dots. For example,
            // "setregulatory .region eu .hoppingon" becomes "setregulatory ", "region eu " and
            // "hoppingon".
            string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
            string value = null;
            
            value = ASCIIUtil.GetNodeValue(cmdTypes, "region");
            if (!ASCIIUtil.isNullOrBlank(value))
            {
                region = value;
            }
            
            bool hoppingon_param_2_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "hoppingon");
            // Each flag is assigned on every parse, true or false. After FromString both hopping
            // flags count as present and reflect only this string.
            if (hoppingon_param_2_IsPresent == true)
            {
                hoppingon = true;
            } else {
                hoppingon = false;
            }
            
            bool hoppingoff_param_3_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "hoppingoff");
            if (hoppingoff_param_3_IsPresent == true)
            {
                hoppingoff = true;
            } else {
                hoppingoff = false;
            }
            
            value = ASCIIUtil.GetNodeValue(cmdTypes, "enabledchannels");
            // Blank or absent values leave region and enabledchannels as they were, unlike the
            // flags, which are always overwritten.
            if (!ASCIIUtil.isNullOrBlank(value))
            {
                enabledchannels = value;
            }
            
        }
        #endregion
        #region Data Members

        public static string commandName = "SetRegulatory";  // Name of command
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

        /// <summary>
        /// The two hopping flags are stored and emitted independently of each other.
        /// </summary>
        private bool m_hoppingon;
        /// <summary>
        /// This property is used to manipulate hoppingon parameter
        /// </summary>
        public bool hoppingon
        {
            get { return m_hoppingon; }
            set { m_hoppingon = value;
                  _paramPresentDict["hoppingon"] = true;} 
        }

        private bool m_hoppingoff;
        /// <summary>
        /// This property is used to manipulate hoppingoff parameter
        /// </summary>
        public bool hoppingoff
        {
            get { return m_hoppingoff; }
            set { m_hoppingoff = value;
                  _paramPresentDict["hoppingoff"] = true;} 
        }

        private string m_enabledchannels;
        /// <summary>
        /// This property is used to manipulate enabledchannels parameter
        /// </summary>
        public string enabledchannels
        {
            get { return m_enabledchannels; }
            set { m_enabledchannels = value;
                  _paramPresentDict["enabledchannels"] = true;} 
        }

         #endregion
        
    }
    #endregion
}
