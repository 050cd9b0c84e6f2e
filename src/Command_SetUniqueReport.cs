/*
 * Builds and reads the text of the unique-report command, which carries an Enable switch, a
 * Disable switch, or neither. Setters flag a switch as assigned, and ToString appends the
 * lowercased name of each flagged switch that is true. FromString sets both switches from a
 * settings reply.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_SetUniqueReport.cs 
	 * @brief Enable or disable duplicate tags detection
     */
	public class Command_SetUniqueReport : Command
	{
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.COMMAND_SETUNIQUEREPORT;
		}
		
		public static string commandName = "SetUniqueReport";
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_SetUniqueReport()
		{
			//Initialize the ParamPresent Dictionary
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict.Add("Enable",false);
			_paramPresentDict.Add("Disable",false);
		}

        /*Enable*/
        private bool m_Enable;
		/**
		 * @brief Enable unique tag report
		 */
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; _paramPresentDict["Enable"] = true; }
        }
        /*Disable*/
        private bool m_Disable;
		/**
		 * @brief Disable unique tag report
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
			
			// Example: Disable = true gives "setuniquereport .disable". A fresh instance gives
			// only "setuniquereport".
			if (_paramPresentDict["Enable"] && Enable)
				sb.Append(" "+".Enable".ToLower());
			if (_paramPresentDict["Disable"] && Disable)
				sb.Append(" "+".Disable".ToLower());
			
			return sb.ToString();
		}

		public override void FromString(string str)
		{
			string[] subStrArray = (str.Split(','))[0].Split('.');

			// Each switch is set by presence alone and is false when its name is missing, so both
			// are flagged after a parse.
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
