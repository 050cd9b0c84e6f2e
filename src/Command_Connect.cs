/*
 * Builds and reads the text of the connect command from two switches and a password. Each property
 * setter records that its parameter was assigned, and ToString appends only assigned parameters.
 * FromString restores them from the first comma-separated field of a settings reply, so the parsed
 * object can be sent again.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_Connect.cs 
	 * @brief Request the reader to connect to the host.
     */
	public class Command_Connect : Command
	{
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.COMMAND_CONNECT;
		}
		
		public static string commandName = "Connect";
		/// <summary>
		/// Presence flags keyed by parameter name. Only the property setters set them true, and
		/// nothing in this class resets them.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_Connect()
		{
			//Initialize the ParamPresent Dictionary
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict.Add("or",false);
			_paramPresentDict.Add("disableLowPower",false);
			_paramPresentDict.Add("password",false);
		}

        /*OR*/
        private bool m_or;
		/**
		 * @brief Over Rides initial connection
		 * @details This parameter ignores existing connections to a host
		 * @arg \c false - No override operation
		 * @arg \c true - Force to connect
		 * 
		 */
        public bool or
        {
            get { return m_or; }
            set { m_or = value; _paramPresentDict["or"] = true; }
        }
        /*DisableLowPower*/
        private bool m_disableLowPower;
		/**
		 * @brief Disable Low Power
		 * @details Low power is normally active by default, it is a feature that powers off the reader when USB, Host Serial and Battery is Disconnected for few minutes.
		 * @arg \c false  - Host Low Power is Enabled
		 * @arg \c true  - Host Low Power is Disabled
		 * 
		 */
        public bool disableLowPower
        {
            get { return m_disableLowPower; }
            set { m_disableLowPower = value; _paramPresentDict["disableLowPower"] = true; }
        }
        /*Password*/
        private string m_password;
		/**
		 * @brief Password
		 * @details Optional Password to connect with the reader
		 */
        public string password
        {
            get { return m_password; }
            set { m_password = value; _paramPresentDict["password"] = true; }
        }
		
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
			sb.Append(commandName.ToLower());
			
			// Switches are written as bare names, and only when they are both assigned and true,
			// so or = false sends nothing. Example: or = true and password = "abc" give "connect
			// .or .password abc".
			if (_paramPresentDict["or"] && or)
				sb.Append(" "+".or".ToLower());
			// The name is lowercased, so this switch is sent as ".disablelowpower".
			if (_paramPresentDict["disableLowPower"] && disableLowPower)
				sb.Append(" "+".disableLowPower".ToLower());
			if (_paramPresentDict["password"])
			{
				sb.Append(" "+".password".ToLower()+" ");
				sb.Append(password);
			}
			
			
			return sb.ToString();
		}

		public override void FromString(string str)
		{
			string nodeValue = null;
			// Everything from the first comma onward is dropped. The rest is cut at each '.' into
			// pieces that begin with parameter names.
			string[] subStrArray = (str.Split(','))[0].Split('.');

			// Both switches are assigned on every parse, so afterwards they count as present and a
			// true one is sent again by ToString.
			if (ASCIIUtil.IsNodePresent(subStrArray, "or"))
				or = true;
			else
				or = false;
			if (ASCIIUtil.IsNodePresent(subStrArray, "disableLowPower"))
				disableLowPower = true;
			else
				disableLowPower = false;
            nodeValue = ASCIIUtil.GetNodeValue(subStrArray, "password");
			// The password is assigned only when ASCIIUtil.isNullOrBlank reports the looked-up
			// value as not blank; otherwise it stays unflagged and is not sent.
			if (!ASCIIUtil.isNullOrBlank(nodeValue))
				password = nodeValue;
		}
		
	}

}
