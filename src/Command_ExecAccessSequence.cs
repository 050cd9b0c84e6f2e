/*
 * Represents the command that runs an access sequence, with an optional ReportConfig subcommand
 * and two bare tokens, DoSelect and NoSelect. ToString writes the name, any config text, and then
 * each token only when its flag was set and is true. FromString recreates ReportConfig from the
 * whole input and sets both flags from whether their tokens are present. Unlike the single-tag
 * commands, it carries no AccessConfig.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// Causes the reader to start Select and Access operations. It is optional. The client may instead send
	/// self-decoraters (hello commands) to begin an Access sequence.
	/// </summary>
	public class Command_ExecAccessSequence : Command
	{
		
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.NON_CONFIG;
		}
		
		public Command_ExecAccessSequence()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["DoSelect"] = false;
			_paramPresentDict["NoSelect"] = false;
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "ExecAccessSequence";

		// paramaters from the command
		private bool m_DoSelect;
		private bool m_NoSelect;
		
		//Report configuration subcommands
		/// <summary>
		/// Specfies the command contains the ReportConfig subcommand.
		/// A ReportConfig subcommand immediately follows a main Access
		/// command to configure tag inventory reports received at the LLRP
		/// reader.
		/// </summary>
		public Param_ReportConfig ReportConfig;

		///<summary>
		/// An explicit flag added to Select the Reader to use the previously sent 
		/// or configured Select. No Access commands can be issued once an Execute is issued. 
		/// Properties can be configured but it runs an impact on the run-time behavior if they 
		/// reconfigured once you issue an Execute.
		/// </summary>
		public bool DoSelect 
		{
			get{ return m_DoSelect; }
			set
			{
				m_DoSelect= value;
				_paramPresentDict["DoSelect"] = true;
			}
		}
				
		///<summary>
		///This flag tells the Reader that no explicit Select is to be used for the sequence (general case).
		/// Access commands can be issued once an Execute is issued.
		/// </summary>
		public bool NoSelect 
		{
			get{ return m_NoSelect; }
			set
			{
				m_NoSelect= value;
				_paramPresentDict["NoSelect"] = true;
			}
		}

        #region "toString and fromString"
        /// <summary>
        /// stringify the command
        /// </summary>
        /// <returns>string version of the C# API version of the command</returns>
        public override string ToString()
        {
            StringBuilder sb= new StringBuilder();
			sb.Append(commandName.ToLower());
			// With a ReportConfig and DoSelect true, the result is "execaccesssequence", then the
			// lowercased config text with no separator added here, then " .doselect".
			if(ReportConfig != null){
				sb.Append(ReportConfig.ToString().ToLower());
			}
			// Both tokens are bare, with no value, and both can be written together, since nothing
			// here makes them exclusive.
			if(_paramPresentDict["DoSelect"]
			&& DoSelect){
				sb.Append(" " + ".DoSelect".ToLower());
			}
			if(_paramPresentDict["NoSelect"]
			&& NoSelect){
				sb.Append(" " + ".NoSelect".ToLower());
			}
			return sb.ToString();
        }

        /// <summary>
        /// unstringify the whole command 
        /// </summary>
        /// <param name="str"></param>
        public override void FromString(string str)
        {
			// Only the text before the first comma is checked for the tokens.
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

			// ReportConfig is always replaced, so after parsing it is never null and ToString
			// includes its text.
			ReportConfig = new Param_ReportConfig();
			ReportConfig.FromString(str);

			// Both flags are assigned on every parse, which marks them present. A missing token
			// gives false, which ToString leaves out, so the text survives a round trip unchanged.
			if(ASCIIUtil.IsNodePresent(tokens, "DoSelect"))
			{
				DoSelect= true;
			}
			else{
				DoSelect= false;
			}
			if(ASCIIUtil.IsNodePresent(tokens, "NoSelect"))
			{
				NoSelect= true;
			}
			else{
				NoSelect= false;
			}
        }
        #endregion

    }
}
