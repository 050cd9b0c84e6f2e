/*
 * Builds and reads the text of the attribute-info command. Assigning attnum marks it present, and
 * ToString sends it only in that case. FromString fills attnum back in from a settings reply.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_GetAttrInfo.cs 
	 * @brief Get information about a connected attached data accessory.
     */
	public class Command_GetAttrInfo : Command
	{
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.COMMAND_GETATTRINFO;
		}
		
		public static string commandName = "GetAttrInfo";
		/// <summary>
		/// Presence flags keyed by parameter name. Only the setter turns a flag on, so an
		/// unassigned attnum is not sent as 0.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_GetAttrInfo()
		{
			//Initialize the ParamPresent Dictionary
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict.Add("attnum",false);
		}

        /*Attnum*/
        private int m_attnum;
		/**
		 * @brief Number of the Attribute
		 */
        public int attnum
        {
            get { return m_attnum; }
            set { m_attnum = value; _paramPresentDict["attnum"] = true; }
        }
		
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
			sb.Append(commandName.ToLower());
			
			// Example: attnum = 7 gives "getattrinfo .attnum 7". A fresh instance gives just
			// "getattrinfo".
			if (_paramPresentDict["attnum"])
			{
				sb.Append(" "+".attnum".ToLower()+" ");
				sb.Append(attnum);
			}
			
			
			return sb.ToString();
		}

		public override void FromString(string str)
		{
			string nodeValue = null;
			// Only the text before the first comma is used. It is cut at each '.', so each piece
			// after the first begins with a parameter name.
			string[] subStrArray = (str.Split(','))[0].Split('.');

            nodeValue = ASCIIUtil.GetNodeValue(subStrArray, "attnum");
			if (!ASCIIUtil.isNullOrBlank(nodeValue))
				attnum = (int)ASCIIUtil.ParseValueTypeFromString(nodeValue, "int");
		}
		
	}

}
