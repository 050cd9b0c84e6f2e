/*
 * Models a block erase command, writing it as a lowercased, dot-separated line and parsing that
 * line back. Each property setter stores its value and marks the matching _paramPresentDict key.
 * ToString writes only marked parameters, so an Offset that was assigned 0 is still written, while
 * an unassigned one is left out. FromString replaces ReportConfig and AccessConfig with objects
 * parsed from the whole input, then assigns each parameter whose value is found before the first
 * comma.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// A command used to call the blockerase operation.
	/// </summary>
	public class Command_BlockErase : Command
	{
		
		/// <summary>
		/// Presence flags, seeded false by the constructor. A flag becomes true on the first
		/// assignment, and nothing in this class resets it.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.COMMAND_BLOCKERASE;
		}
		
		public Command_BlockErase()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["Password"] = false;
			_paramPresentDict["Bank"] = false;
			_paramPresentDict["Offset"] = false;
			_paramPresentDict["Length"] = false;
			_paramPresentDict["CriteriaIndex"] = false;
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "BlockErase";

		// paramaters from the command
		private string m_Password;
		private ENUM_MEMORY_BANK m_Bank;
		private short m_Offset;
		private short m_Length;
		private short m_CriteriaIndex;
		
		//Report configuration subcommands
		/// <summary>
		/// Specfies the command contains the ReportConfig subcommand.
		/// A ReportConfig subcommand immediately follows a main Access
		/// command to configure tag inventory reports received at the LLRP
		/// reader.
		/// </summary>
		public Param_ReportConfig ReportConfig;
		//Access configuration subcommands
		/// <summary>
		/// Specfies the command contains the AccessConfig subcommand.
		/// An AccessConfig subcommand immediately follows a main Access
		/// command to set Access specification parameters.
		/// </summary>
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
		///Defines the memory bank to read data from, write data to or perform
		/// operations on. Refer to the LLRP specification for a full
		/// description of each memory bank. 
		/// </summary>
		public ENUM_MEMORY_BANK Bank 
		{
			get{ return m_Bank; }
			set
			{
				m_Bank= value;
				_paramPresentDict["Bank"] = true;
			}
		}
				
		///<summary>
		/// Defines the memory offset (in units of 16-bit words). The memory
		/// address offset determines the location in memory to read data from or
		/// to write data to, or the location in EPC memory bank to
		/// lock/unlock.
		/// </summary>
		public short Offset 
		{
			get{ return m_Offset; }
			set
			{
				m_Offset= value;
				_paramPresentDict["Offset"] = true;
			}
		}
				
		///<summary>
		/// Defines the frame length (in units of 16-bit words) for an XPC word2.
		/// </summary>
		public short Length 
		{
			get{ return m_Length; }
			set
			{
				m_Length= value;
				_paramPresentDict["Length"] = true;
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
            // The order is fixed: name, ReportConfig, AccessConfig, then Password, Bank, Offset,
            // Length and CriteriaIndex. With Bank set, Offset 0 and Length 4, the parameter tail
            // is " .bank " plus the lowercased bank description, followed by " .offset 0 .length
            // 4".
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
			if(_paramPresentDict["Bank"]){
				sb.Append(" " + ".Bank".ToLower()+" ");
				// Bank is written as its lowercased description, not as a number.
				sb.Append(ENUMUtil.GetDescription(Bank).ToLower());
			}
			if(_paramPresentDict["Offset"]){
				sb.Append(" " + ".Offset".ToLower()+" ");
				sb.Append(Offset);
			}
			if(_paramPresentDict["Length"]){
				sb.Append(" " + ".Length".ToLower()+" ");
				sb.Append(Length);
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
			// Both configs are always recreated below, so a parsed command never has a null
			// ReportConfig or AccessConfig, and a later ToString always appends their text.
			string s= null;
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

			ReportConfig = new Param_ReportConfig();
			ReportConfig.FromString(str);

			AccessConfig = new Param_AccessConfig();
			AccessConfig.FromString(str);

			 // A parameter whose lookup comes back null or blank is skipped, and its earlier value
			 // and flag stay as they were. Parsing into an instance that was used before therefore
			 // keeps its old values for any parameter missing from str.
			 s = ASCIIUtil.GetNodeValue(tokens,  "Password");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Password= s;}
			s = ASCIIUtil.GetNodeValue(tokens,  "Bank");
			if (!ASCIIUtil.isNullOrBlank(s))
			{string enumStr= (string) ASCIIUtil.ParseValueTypeFromString(s, "String", "");
			 Bank= ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "Offset");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Offset=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "Length");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Length=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "CriteriaIndex");
			if (!ASCIIUtil.isNullOrBlank(s))
			{CriteriaIndex=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
        }
        #endregion

    }
}
