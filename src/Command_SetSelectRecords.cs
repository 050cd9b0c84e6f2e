/*
 * Writes a list of tag selection records into one command line and parses them back.
 * Command_SetSelectRecords writes its lowercased name followed by the text of each non-null
 * Param_SelectRecord. When parsing, it asks ASCIIUtil.GetNodes to cut the input into record chunks
 * and builds one Param_SelectRecord from each chunk after the first. Each Param_SelectRecord
 * tracks its own assigned fields in its own _paramPresentDict and writes only those, using the
 * same name-value and bare-token forms as the access commands.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// Command that encapsulates the writing to the reader of tag selection
	/// criteria provided by the client.
	/// </summary>
	public class Command_SetSelectRecords : Command
	{
		
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.COMMAND_SETSELECTRECORDS;
		}
		
		public Command_SetSelectRecords()
		{
			// Created empty and never read, because this command's only payload is the
			// SelectRecord array.
			_paramPresentDict = new Dictionary<string, bool>();
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "SetSelectRecords";

		
		/// <summary>
		///  Specifies the contents of the Select command that LLRP passes
		/// to the air protocol.  
		/// </summary>
		public Param_SelectRecord[] SelectRecord;
        #region "toString and fromString"
        /// <summary>
        /// stringify the command
        /// </summary>
        /// <returns>string version of the C# API version of the command</returns>
        public override string ToString()
        {
            StringBuilder sb= new StringBuilder();
			sb.Append(commandName.ToLower());
			// Null entries are skipped, so a command parsed back from this text has no gaps, and
			// the later records shift to lower indexes. A null or empty array yields just
			// "setselectrecords".
			if(SelectRecord != null) {
				for(int index = 0; index < SelectRecord.Length; index++) {
					if(SelectRecord[index] != null){
						// Each record adds " ." before its own text. One record with Target set
						// gives "setselectrecords .selectrecord .target " plus the lowercased
						// target description.
						sb.Append(" ." +SelectRecord[index].ToString());
					}
				}
			}
			return sb.ToString();
        }

        /// <summary>
        /// unstringify the whole command 
        /// </summary>
        /// <param name="str"></param>
        public override void FromString(string str)
        {
			const string selectRecordStr= "SelectRecord";
			//'SelectRecord' nodeValues are parsed into an array of strings
			string[] selectRecordNodes= ASCIIUtil.GetNodes(str, selectRecordStr);
			// Element 0 of the GetNodes result is skipped, and each later element becomes one
			// record, so three elements give a two-record array at indexes 0 and 1. When the
			// result is null or has only one element, SelectRecord keeps whatever it held before.
			if(selectRecordNodes != null && selectRecordNodes.Length > 1) {
				SelectRecord= new Param_SelectRecord[selectRecordNodes.Length-1];
				for(int index= 1; index < selectRecordNodes.Length; index++) {
					// Each record is parsed from its own chunk, not from the whole string, so its
					// own comma split sees only that chunk.
					SelectRecord[index-1]= new Param_SelectRecord();
 					SelectRecord[index-1].FromString(selectRecordNodes[index]);
				}
			}

        }
        #endregion

    }

	/// <summary>
	/// The Param_SelectRecord parameter holds selection parameters specifying the contents
	/// of the C1G2 Select command that the reader sends to tags. It is his parameter that the client
	/// uses to define a tag population, and it provides one of the mechanisms that a
	/// client uses to define singulation, since Select commands in C1G2 form the first part of singulation.
	/// The C1G2 Select command prefixes the Query, QueryAdjust, and QueryRep commands.
	/// </summary>
	public class Param_SelectRecord
	{
		/// <summary>
		/// Presence flags for the eight record fields. The constructor seeds every key that
		/// ToString reads.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict;
		public Param_SelectRecord()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["Target"] = false;
			_paramPresentDict["Action"] = false;
			_paramPresentDict["MaskBank"] = false;
			_paramPresentDict["MaskStartPos"] = false;
			_paramPresentDict["MatchPattern"] = false;
			_paramPresentDict["MatchLength"] = false;
			_paramPresentDict["DoTruncate"] = false;
			_paramPresentDict["NoTruncate"] = false;
		}

		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "SelectRecord";

		// paramaters from the command
		private ENUM_TARGET m_Target;
		private ENUM_ACTION m_Action;
		private ENUM_MEMORY_BANK m_MaskBank;
		private short m_MaskStartPos;
		private byte[] m_MatchPattern;
		private short m_MatchLength;
		private bool m_DoTruncate;
		private bool m_NoTruncate;

		
		///<summary>
		/// Represents the target field of the C1G2 Select command. 
		/// </summary>
		public ENUM_TARGET Target 
		{
			get{ return m_Target; }
			set
			{
				m_Target= value;
				_paramPresentDict["Target"] = true;
			}
		}
				
		/// <summary>
		/// Represents the action field of the C1G2Select command. It indicates
		/// which inventoried flag, S0–S3 or SL, the Select applies to, and how the value of the flag should be managed.  
		/// See the Table 5 of the document.
		/// </summary>
		public ENUM_ACTION Action 
		{
			get{ return m_Action; }
			set
			{
				m_Action= value;
				_paramPresentDict["Action"] = true;
			}
		}
				
		///<summary>
		///Defines the memory bank to read data from, write data to or perform
		/// operations on. Refer to the LLRP specification for a full
		/// description of each memory bank. 
		/// </summary>
		public ENUM_MEMORY_BANK MaskBank 
		{
			get{ return m_MaskBank; }
			set
			{
				m_MaskBank= value;
				_paramPresentDict["MaskBank"] = true;
			}
		}
				
		///<summary>
		/// Specifies the starting position in memory for the match.
		/// </summary>
		public short MaskStartPos 
		{
			get{ return m_MaskStartPos; }
			set
			{
				m_MaskStartPos= value;
				_paramPresentDict["MaskStartPos"] = true;
			}
		}
				
		///<summary>
		/// Specifies data the bit-sequence the reader attempts to match during
		/// a tag selection.  This is the mask pattern that is passed in the
		/// Select command.
		/// </summary>
		public byte[] MatchPattern 
		{
			get{ return m_MatchPattern; }
			set
			{
				m_MatchPattern= value;
				_paramPresentDict["MatchPattern"] = true;
			}
		}
				
		///<summary>
		/// Specifies the length of the match pattern.
		/// </summary>
		public short MatchLength 
		{
			get{ return m_MatchLength; }
			set
			{
				m_MatchLength= value;
				_paramPresentDict["MatchLength"] = true;
			}
		}
				
		///<summary>
		/// The DoTruncate bit value specifies truncation can be performed by
		/// tags during an inventory. The reader expects zero at bit offset
		/// MaskStartPos. If a zero is not encountered, then truncation cannot be
		/// performed.
		/// </summary>
		public bool DoTruncate 
		{
			get{ return m_DoTruncate; }
			set
			{
				m_DoTruncate= value;
				_paramPresentDict["DoTruncate"] = true;
			}
		}
				
		///<summary>
		/// The NoTruncate bit value specifies that tags should respond with
		/// their entire 96 bit EPC during a ROSpec. The NoTruncate bit is the bit
		/// after the MatchLength
		/// </summary>
		public bool NoTruncate 
		{
			get{ return m_NoTruncate; }
			set
			{
				m_NoTruncate= value;
				_paramPresentDict["NoTruncate"] = true;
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
			// Fields are written in a fixed order: Target, Action, MaskBank, MaskStartPos,
			// MatchPattern, MatchLength, then the DoTruncate and NoTruncate tokens. Enum fields
			// appear as lowercased descriptions.
			if(_paramPresentDict["Target"]){
				sb.Append(" " + ".Target".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(Target).ToLower());
			}
			if(_paramPresentDict["Action"]){
				sb.Append(" " + ".Action".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(Action).ToLower());
			}
			if(_paramPresentDict["MaskBank"]){
				sb.Append(" " + ".MaskBank".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(MaskBank).ToLower());
			}
			if(_paramPresentDict["MaskStartPos"]){
				sb.Append(" " + ".MaskStartPos".ToLower()+" ");
				sb.Append(MaskStartPos);
			}
			if(_paramPresentDict["MatchPattern"]){
				sb.Append(" " + ".MatchPattern".ToLower()+" ");
				// MatchPattern is written with the "Hex" format argument, and FromString parses it
				// with the same argument.
				sb.Append(ASCIIUtil.ConvertArrayToString(MatchPattern, "byteArray", "Hex"));
			}
			if(_paramPresentDict["MatchLength"]){
				sb.Append(" " + ".MatchLength".ToLower()+" ");
				sb.Append(MatchLength);
			}
			// Both truncate tokens are bare and are written only when set and true. Nothing here
			// stops both from appearing together.
			if(_paramPresentDict["DoTruncate"]
			&& DoTruncate){
				sb.Append(" " + ".DoTruncate".ToLower());
			}
			if(_paramPresentDict["NoTruncate"]
			&& NoTruncate){
				sb.Append(" " + ".NoTruncate".ToLower());
			}
			return sb.ToString();
        }

        /// <summary>
        /// unstringify the whole command 
        /// </summary>
        /// <param name="str"></param>
        public void FromString(string str)
        {
			// Unlike the command classes, this FromString is not an override, and it examines only
			// the text before the first comma.
			string s= null;
			string[] nodes= str.Split(',');
			string[] tokens= nodes[0].Split('.');

			 s = ASCIIUtil.GetNodeValue(tokens,  "Target");
			// Target and Action are read as ints before enum conversion, whereas MaskBank below is
			// read as a string.
			if (!ASCIIUtil.isNullOrBlank(s))
			{int enumStr= (int) ASCIIUtil.ParseValueTypeFromString(s, "int", "");
			 Target= ENUMUtil.GetEnumFromString<ENUM_TARGET>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "Action");
			if (!ASCIIUtil.isNullOrBlank(s))
			{int enumStr= (int) ASCIIUtil.ParseValueTypeFromString(s, "int", "");
			 Action= ENUMUtil.GetEnumFromString<ENUM_ACTION>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "MaskBank");
			if (!ASCIIUtil.isNullOrBlank(s))
			{string enumStr= (string) ASCIIUtil.ParseValueTypeFromString(s, "String", "");
			 MaskBank= ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "MaskStartPos");
			// The (short) casts unbox and throw InvalidCastException unless the parser returns a
			// boxed short.
			if (!ASCIIUtil.isNullOrBlank(s))
			{MaskStartPos=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "MatchPattern");
			if (!ASCIIUtil.isNullOrBlank(s))
			{MatchPattern=(byte[]) ASCIIUtil.ParseArrayFromString(s, "byteArray", "Hex");}
			s = ASCIIUtil.GetNodeValue(tokens,  "MatchLength");
			if (!ASCIIUtil.isNullOrBlank(s))
			{MatchLength=(short) ASCIIUtil.ParseValueTypeFromString(s,  "short", "");}
			// Both truncate flags are assigned on every parse, so afterwards they are marked
			// present, and their values show only whether the token appeared.
			if(ASCIIUtil.IsNodePresent(tokens, "DoTruncate"))
			{
				DoTruncate= true;
			}
			else{
				DoTruncate= false;
			}
			if(ASCIIUtil.IsNodePresent(tokens, "NoTruncate"))
			{
				NoTruncate= true;
			}
			else{
				NoTruncate= false;
			}
        }
        #endregion

    }
}
