/*
 * Builds and reads the text of the dynamic-power command from two separate switches, Enable and
 * Disable. ToString appends the lowercased name of each switch that was assigned and is true.
 * FromString sets both according to whether their names appear in a settings reply.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_SetDynamicPower.cs 
	 * @brief Set the Dynamic Power for the Device.
     */
	public class Command_SetDynamicPower : Command
	{
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.COMMAND_SETDYNAMICPOWER;
		}
		
		public static string commandName = "SetDynamicPower";
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_SetDynamicPower()
		{
			//Initialize the ParamPresent Dictionary
			_paramPresentDict = new Dictionary<string, bool>();
			// Keys keep the property casing, while ToString lowercases the names it emits.
			_paramPresentDict.Add("Enable",false);
			_paramPresentDict.Add("Disable",false);
		}

        /*Enable*/
        private bool m_Enable;
		/**
		 * @brief Enable Dynamic Power which adjust the output power based on temerature
		 */
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; _paramPresentDict["Enable"] = true; }
        }
        /*Disable*/
        private bool m_Disable;
		/**
		 * @brief Disable Dynamic Power which adjust the output power based on temerature
		 */
        public bool Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; _paramPresentDict["Disable"] = true; }
        }
		
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
			sb.Append(commandName.ToLower());
			
			// Example: Enable = true gives "setdynamicpower .enable". The two switches are checked
			// separately, so if both are true, both names are appended.
			if (_paramPresentDict["Enable"] && Enable)
				sb.Append(" "+".Enable".ToLower());
			if (_paramPresentDict["Disable"] && Disable)
				sb.Append(" "+".Disable".ToLower());
			
			return sb.ToString();
		}

		public override void FromString(string str)
		{
			string[] subStrArray = (str.Split(','))[0].Split('.');

			// Parsing assigns both switches, so both become flagged and any earlier values are
			// replaced.
			if (ASCIIUtil.IsNodePresent(subStrArray, "Enable"))
				Enable = true;
			else
				Enable = false;
			if (ASCIIUtil.IsNodePresent(subStrArray, "Disable"))
				Disable = true;
			else
				Disable = false;
		}
		
	}

}
