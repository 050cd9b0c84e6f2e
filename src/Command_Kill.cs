/*
 * Models a kill command as a lowercased, dot-separated text line and parses such a line back.
 * Assigning Password or CriteriaIndex through its property also marks that name in
 * _paramPresentDict, and ToString writes only the marked parameters. They follow the name and any
 * ReportConfig and AccessConfig text. FromString rebuilds both config objects from the whole
 * input, then reads parameter values only from the text before the first comma.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// A command used to call the kill operation.
	/// </summary>
	public class Command_Kill : Command
	{
		
		/// <summary>
		/// Records which optional parameters were assigned. ToString indexes this dictionary
		/// directly, so every key it reads must be seeded by the constructor, or the lookup throws
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.COMMAND_KILL;
		}
		
		public Command_Kill()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["Password"] = false;
			_paramPresentDict["CriteriaIndex"] = false;
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "Kill";

		// paramaters from the command
		private string m_Password;
		private short m_CriteriaIndex;
		
		//Report configuration subcommands
		public Param_ReportConfig ReportConfig;
		//Access configuration subcommands
		public Param_AccessConfig AccessConfig;

		///<summary>
		/// Defines a 32-bit valued password. A 32-bit kill password or access password value of
		/// zero indicates that no access password has been set.
		/// </summary>
		public string Password 
		{
			get{ return m_Password; }
			set
			{
				m_Password= value;
				_paramPresentDict["Password"] = true;
			}
		}
				
		///<summary>
		/// Selects a configured SelectCriterion record from a list of available criteria.
		/// </summary>
		public short CriteriaIndex 
		{
			get{ return m_CriteriaIndex; }
			set
			{
				m_CriteriaIndex= value;
				_paramPresentDict["CriteriaIndex"] = true;
			}
		}

        #region "toString and fromString"
        /// <summary>
        /// stringify the command
        /// </summary>
        /// <returns>string version of the C# API version of the command</returns>
        public override string ToString()
        {
            // With Password 12345678, CriteriaIndex 2 and no configs, the result is "kill
            // .password 12345678 .criteriaindex 2". The config text is lowercased, but the
            // password text keeps its case.
            StringBuilder sb= new StringBuilder();
			sb.Append(commandName.ToLower());
			if(ReportConfig != null){
				sb.Append(ReportConfig.ToString().ToLower());
			}
			if(AccessConfig != null){
				sb.Append(AccessConfig.ToString().ToLower());
			}
			if(_paramPresentDict["Password"]){
				sb.Append(" " + ".Password".ToLower()+" ");
				sb.Append(Password);
			}
			if(_paramPresentDict["CriteriaIndex"]){
				sb.Append(" " + ".CriteriaIndex".ToLower()+" ");
				sb.Append(CriteriaIndex);
			}
			return sb.ToString();
        }

        /// <summary>
        /// unstringify the whole command 
        /// </summary>
        /// <param name="str"></param>
        public override void FromString(string str)
        {
			string s= null;
			string[] nodes= str.Split(',');
			// Only the text before the first comma is split: "kill .password 1 .criteriaindex 2"
			// gives the tokens "kill ", "password 1 " and "criteriaindex 2". A null str throws at
			// the Split call above.
			string[] tokens= nodes[0].Split('.');

			ReportConfig = new Param_ReportConfig();
			ReportConfig.FromString(str);

			AccessConfig = new Param_AccessConfig();
			AccessConfig.FromString(str);

			 s = ASCIIUtil.GetNodeValue(tokens,  "Password");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Password= s;}

			s = ASCIIUtil.GetNodeValue(tokens,  "CriteriaIndex");
			if (!ASCIIUtil.isNullOrBlank(s))
			{CriteriaIndex=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
        }
        #endregion

    }
}
