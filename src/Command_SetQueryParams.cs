/*
 * Holds inventory query settings and converts them to and from a lowercased, dot-separated line.
 * Each setter marks its key in _paramPresentDict. ToString writes only marked settings, and
 * FromString assigns only settings whose values are found before the first comma. No config
 * subcommands are attached.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// Defines the QueryParams command.  Query parameters tell the reader how it should
	/// inventory a tag population. This matches the C1G2 Query, QueryAdjust, and QueryRep commands that
	/// ready tags for subsequent singulation. 
	/// </summary>
	public class Command_SetQueryParams : Command
	{
		
		/// <summary>
		/// Presence flags. A setting that was assigned its enum default is still marked and
		/// written, which separates an explicit default from an unset setting.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			return COMMAND_TYPE.COMMAND_SETQUERYPARAMS;
		}
		
		public Command_SetQueryParams()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["QuerySelect"] = false;
			_paramPresentDict["QuerySession"] = false;
			_paramPresentDict["QueryTarget"] = false;
			_paramPresentDict["Population"] = false;
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "SetQueryParams";

		// paramaters from the command
		private ENUM_SL_FLAG m_QuerySelect;
		private ENUM_SESSION m_QuerySession;
		private ENUM_STATE m_QueryTarget;
		private int m_Population;
		
		/// <summary>
		/// QuerySelect is stored like the other settings and is written as its lowercased
		/// description once assigned.
		/// </summary>
		public ENUM_SL_FLAG QuerySelect 
		{
			get{ return m_QuerySelect; }
			set
			{
				m_QuerySelect= value;
				_paramPresentDict["QuerySelect"] = true;
			}
		}
				
		///<summary>
		/// Indicates which session the inventory round applies to. 
		/// </summary>
		public ENUM_SESSION QuerySession 
		{
			get{ return m_QuerySession; }
			set
			{
				m_QuerySession= value;
				_paramPresentDict["QuerySession"] = true;
			}
		}
				
		///<summary>
		/// Indicates whether tags with inventoried flag A or B respond.  
		/// This parameter is only valid when 
		/// QuerySession is 0 (S0),  A tag can have A or B inventory, but it has only one value  for 
		/// S1, S2, and S3: A when the tag is powered, and B when the tag is not.
		/// </summary>
		public ENUM_STATE QueryTarget 
		{
			get{ return m_QueryTarget; }
			set
			{
				m_QueryTarget= value;
				_paramPresentDict["QueryTarget"] = true;
			}
		}
				
		///<summary>
		/// This is the numeric population value used in the EPCglobal C1G2
		/// Random state for determining a slot.
		/// </summary>
		public int Population 
		{
			get{ return m_Population; }
			set
			{
				m_Population= value;
				_paramPresentDict["Population"] = true;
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
			// With QuerySession and Population 4 set, the output is "setqueryparams .querysession
			// " plus the lowercased session description, followed by " .population 4".
			sb.Append(commandName.ToLower());
			if(_paramPresentDict["QuerySelect"]){
				sb.Append(" " + ".QuerySelect".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(QuerySelect).ToLower());
			}
			if(_paramPresentDict["QuerySession"]){
				sb.Append(" " + ".QuerySession".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(QuerySession).ToLower());
			}
			if(_paramPresentDict["QueryTarget"]){
				sb.Append(" " + ".QueryTarget".ToLower()+" ");
				sb.Append(ENUMUtil.GetDescription(QueryTarget).ToLower());
			}
			if(_paramPresentDict["Population"]){
				sb.Append(" " + ".Population".ToLower()+" ");
				sb.Append(Population);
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
			// Only the text before the first comma is searched, and a null str throws at the Split
			// call.
			string[] tokens= nodes[0].Split('.');

			 // All three enum settings are parsed as ints before enum conversion, while ToString
			 // writes them as descriptions.
			 s = ASCIIUtil.GetNodeValue(tokens,  "QuerySelect");
			if (!ASCIIUtil.isNullOrBlank(s))
			{int enumStr= (int) ASCIIUtil.ParseValueTypeFromString(s, "int", "");
			 QuerySelect= ENUMUtil.GetEnumFromString<ENUM_SL_FLAG>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "QuerySession");
			if (!ASCIIUtil.isNullOrBlank(s))
			{int enumStr= (int) ASCIIUtil.ParseValueTypeFromString(s, "int", "");
			 QuerySession= ENUMUtil.GetEnumFromString<ENUM_SESSION>(enumStr);
			}
			// A setting whose value is null or blank is skipped, so it keeps its earlier value and
			// flag.
			s = ASCIIUtil.GetNodeValue(tokens,  "QueryTarget");
			if (!ASCIIUtil.isNullOrBlank(s))
			{int enumStr= (int) ASCIIUtil.ParseValueTypeFromString(s, "int", "");
			 QueryTarget= ENUMUtil.GetEnumFromString<ENUM_STATE>(enumStr);
			}
			s = ASCIIUtil.GetNodeValue(tokens,  "Population");
			// Population is unboxed as an int, and a result of any other boxed type throws
			// InvalidCastException.
			if (!ASCIIUtil.isNullOrBlank(s))
			{Population=(int) ASCIIUtil.ParseValueTypeFromString(s,  "int", "");}
        }
        #endregion

    }
}
