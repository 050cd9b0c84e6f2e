/*
 * Models a block permalock command and converts it to and from a lowercased, dot-separated line.
 * Property setters store values and mark _paramPresentDict, and ToString writes the marked
 * parameters after the name and any config text. FromString recreates ReportConfig and
 * AccessConfig from the whole input, then reads parameters from the text ahead of the first comma.
 * DoLock is a bare token rather than a name-value pair: only its presence carries meaning, so it
 * is read back as true when present and false when absent.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// A command used to call the blockpermalock operation.
	/// </summary>
	public class Command_BlockPermaLock : Command
	{
		
		/// <summary>
		/// Presence flags keyed by parameter name. ToString reads every seeded key, so a new
		/// parameter needs its key added in the constructor as well.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.COMMAND_BLOCKPERMALOCK;
		}
		
		public Command_BlockPermaLock()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["Password"] = false;
			_paramPresentDict["DoLock"] = false;
			_paramPresentDict["Bank"] = false;
			_paramPresentDict["BlockPtr"] = false;
			_paramPresentDict["BlockRange"] = false;
			_paramPresentDict["BlockMask"] = false;
			_paramPresentDict["CriteriaIndex"] = false;
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "BlockPermaLock";

		// paramaters from the command
		private string m_Password;
		private bool m_DoLock;
		private ENUM_MEMORY_BANK m_Bank;
		private short m_BlockPtr;
		private short m_BlockRange;
		/// <summary>
		/// Holds the same array reference that was passed to the setter, so later changes to that
		/// array appear in ToString output.
		/// </summary>
		private byte[] m_BlockMask;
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
		/// Specifies that the unlock algorithm should be implemented for
		/// selectflag. If set to false (DoNotLock), the locking algorithm is
		/// implemented. 
		/// </summary>
		public bool DoLock 
		{
			get{ return m_DoLock; }
			set
			{
				m_DoLock= value;
				_paramPresentDict["DoLock"] = true;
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
		/// Sets the address pointer for the memory block to be
		/// PermaLocked/PermaUnlocked. 
		/// </summary>
		public short BlockPtr 
		{
			get{ return m_BlockPtr; }
			set
			{
				m_BlockPtr= value;
				_paramPresentDict["BlockPtr"] = true;
			}
		}
				
		///<summary>
		/// Defines the number of blocks to be permalocked/unlocked. Length
		/// must be greater than 0.
		/// </summary>
		public short BlockRange 
		{
			get{ return m_BlockRange; }
			set
			{
				m_BlockRange= value;
				_paramPresentDict["BlockRange"] = true;
			}
		}
				
		///<summary>
		/// Sets the mask that prevents (if a bit = 1) unintended
		/// overwriting of locked blocks. The mask is a binary sequence of
		/// length ceil(BlockRange / 8). Mask is MSB justified. E.g. a block range of 9
		/// blocks on a tag memory where blocks 3,5 and 6 are locked will
		/// place a mask of 10001100 in Word0 and 10000000 in Word1.  So the
		/// remaining unused mask bits are zero. 
		/// </summary>
		public byte[] BlockMask 
		{
			get{ return m_BlockMask; }
			set
			{
				m_BlockMask= value;
				_paramPresentDict["BlockMask"] = true;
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
            // With DoLock true, BlockPtr 0, BlockRange 1, no Password, no Bank and no configs, the
            // output is "blockpermalock .dolock .blockptr 0 .blockrange 1".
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
			// DoLock is written only when it was set and is true, as a bare ".dolock" with no
			// value. A false DoLock leaves no trace in the output.
			if(_paramPresentDict["DoLock"]
			&& DoLock){
				sb.Append(" " + ".DoLock".ToLower());
			}
			if(_paramPresentDict["Bank"]){
				sb.Append(" " + ".Bank".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(Bank).ToLower());
			}
			if(_paramPresentDict["BlockPtr"]){
				sb.Append(" " + ".BlockPtr".ToLower()+" ");
				sb.Append(BlockPtr);
			}
			if(_paramPresentDict["BlockRange"]){
				sb.Append(" " + ".BlockRange".ToLower()+" ");
				sb.Append(BlockRange);
			}
			if(_paramPresentDict["BlockMask"]){
				sb.Append(" " + ".BlockMask".ToLower()+" ");
				// BlockMask is written with an empty format argument, whereas MatchPattern in
				// Param_SelectRecord passes "Hex".
				sb.Append(ASCIIUtil.ConvertArrayToString(BlockMask, "byteArray", ""));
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
			// Cutting at commas first keeps anything after the first comma out of the parameter
			// lookups. That text reaches only the config parsers, which receive the whole str.
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

			// Recreating the configs discards any config objects assigned before this call.
			ReportConfig = new Param_ReportConfig();
			ReportConfig.FromString(str);

			AccessConfig = new Param_AccessConfig();
			AccessConfig.FromString(str);

			 // A null or blank value skips the setter, so the parameter keeps its earlier value
			 // and flag.
			 s = ASCIIUtil.GetNodeValue(tokens,  "Password");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Password= s;}
			// DoLock is assigned on both branches, so its flag is true after any parse. Text
			// without a DoLock token yields false, which ToString then leaves out again.
			if(ASCIIUtil.IsNodePresent(tokens, "DoLock"))
			{
				DoLock= true;
			}
			else{
				DoLock= false;
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "Bank");
			if (!ASCIIUtil.isNullOrBlank(s))
			{string enumStr= (string) ASCIIUtil.ParseValueTypeFromString(s, "String", "");
			 Bank= ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "BlockPtr");
			if (!ASCIIUtil.isNullOrBlank(s))
			{BlockPtr=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "BlockRange");
			if (!ASCIIUtil.isNullOrBlank(s))
			{BlockRange=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "BlockMask");
			if (!ASCIIUtil.isNullOrBlank(s))
			{BlockMask=(byte[]) ASCIIUtil.ParseArrayFromString(s, "byteArray", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "CriteriaIndex");
			if (!ASCIIUtil.isNullOrBlank(s))
			{CriteriaIndex=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
        }
        #endregion

    }
}
