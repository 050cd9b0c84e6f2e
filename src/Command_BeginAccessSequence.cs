/*
 * Represents the parameterless command that opens an access sequence. ToString yields
 * "beginaccesssequence", and FromString reads nothing, so the object has no state to carry through
 * a round trip.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// The command begins an Access sequence. Each main Access command must be decorated with
	/// a BeginAccess and an EndAccess command. An Access sequence is composed of a series of
	/// main Access commands. An executing Access sequence manages the Select and Access operations
	/// on multiple tags.
	/// </summary>
	public class Command_BeginAccessSequence : Command
	{
		
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			// Reports NON_CONFIG, the same type the abort, end and exec sequence commands return,
			// rather than a command-specific type.
			return COMMAND_TYPE.NON_CONFIG;
		}
		
		public Command_BeginAccessSequence()
		{
			_paramPresentDict = new Dictionary<string, bool>();
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "BeginAccessSequence";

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
			// Splitting is the only work done and its result is discarded, so a null str throws
			// but any other input has no effect.
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

        }
        #endregion

    }
}
