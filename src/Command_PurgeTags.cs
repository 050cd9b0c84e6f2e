/*
 * Represents the purge-tags command, which has no parameters. ToString always yields "purgetags",
 * and FromString stores nothing.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_PurgeTags.cs 
	 * @brief Flush/Delete all the tag buffers in the reader. 
     */
	public class Command_PurgeTags : Command
	{
		/// <summary>
		/// Returns NON_CONFIG, so ASCIIProcessor.getCommandConfig throws for it. CommandFactory
		/// also has no "purgetags" entry to rebuild it from a reply.
		/// </summary>
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.NON_CONFIG;
		}
		
		public static string commandName = "PurgeTags";
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_PurgeTags()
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
