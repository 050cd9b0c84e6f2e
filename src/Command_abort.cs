/*
 * Represents the bare abort command, whose text form is just its name, "abort". It carries no
 * parameters and reports NON_CONFIG as its type.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// The command stops an executing Access sequence.
	/// </summary>
	public class Command_abort : Command
	{
		
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.NON_CONFIG;
		}
		
		public Command_abort()
		{
			// The dictionary stays empty, because this command tracks no parameters.
			_paramPresentDict = new Dictionary<string, bool>();
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "abort";

        #region "toString and fromString"
        /// <summary>
        /// stringify the command
        /// </summary>
        /// <returns>string version of the C# API version of the command</returns>
        public override string ToString()
        {
            StringBuilder sb= new StringBuilder();
			sb.Append(commandName.ToLower());
			return sb.ToString();
        }

        /// <summary>
        /// unstringify the whole command 
        /// </summary>
        /// <param name="str"></param>
        public override void FromString(string str)
        {
			// Parsing only splits the input and changes no state, so any text, even text with
			// parameters, leaves the command as it was. A null str still throws at Split.
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

        }
        #endregion

    }
}
