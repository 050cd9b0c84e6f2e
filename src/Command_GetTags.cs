/*
 * Represents the get-tags command, which takes no parameters, so ToString always yields "gettags".
 * FromString splits its input but stores nothing, so parsing a settings reply leaves the object
 * unchanged.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_GetTags.cs 
	 * @brief Get tags seen so far. 
     */
	public class Command_GetTags : Command
	{
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.COMMAND_GETTAGS;
		}
		
		public static string commandName = "GetTags";
		/// <summary>
		/// Never filled, since this command has no parameters.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_GetTags()
		{
			//Initialize the ParamPresent Dictionary
			_paramPresentDict = new Dictionary<string, bool>();
		}

		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
			sb.Append(commandName.ToLower());
			
			return sb.ToString();
		}

		public override void FromString(string str)
		{
			string[] subStrArray = (str.Split(','))[0].Split('.');
		}
	}

}
