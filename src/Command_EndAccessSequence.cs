/*
 * Represents the parameterless command that closes an access sequence, written as
 * "endaccesssequence" and reporting NON_CONFIG as its type.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// Marks the end of an access sequence.
	/// </summary>
	public class Command_EndAccessSequence : Command
	{
		
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.NON_CONFIG;
		}
		
		public Command_EndAccessSequence()
		{
			// Left empty, and nothing in this class reads it.
			_paramPresentDict = new Dictionary<string, bool>();
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "EndAccessSequence";

        #region "toString and fromString"
        /// <summary>
        /// stringify the command
        /// </summary>
        /// <returns>string version of the C# API version of the command</returns>
        public override string ToString()
        {
            StringBuilder sb= new StringBuilder();
			// No parameters are appended, so the output is always the lowercased name.
			sb.Append(commandName.ToLower());
			return sb.ToString();
        }

        /// <summary>
        /// unstringify the whole command 
        /// </summary>
        /// <param name="str"></param>
        public override void FromString(string str)
        {
			// Parsing changes no state. A null str is the only input with an effect, throwing at
			// Split.
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

        }
        #endregion

    }
}
