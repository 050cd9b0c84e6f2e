/*
 * Holds antenna settings, three integers and two bare tokens, and converts them to and from a
 * lowercased, dot-separated line. Integer setters mark _paramPresentDict, so ToString writes only
 * assigned values, zeros included. DoSelect and NoSelect appear as value-less tokens only when set
 * and true. FromString assigns the integers whose values are found before the first comma and
 * assigns both flags on every call.
 */
using System;
using System.Collections.Generic;
using System.Text;




namespace BELMEZA
{
	/// <summary>
	/// The parameters for the Set Antenna operation.
	/// </summary>
	public class Command_SetAntennaConfiguration : Command
	{
		
		/// <summary>
		/// Presence flags. They let a Power or Tari that was assigned 0 still be written, while an
		/// unassigned one is left out.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict;

		public override COMMAND_TYPE getCommandType() 
		{
			// Unlike the access sequence commands, this command reports its own command type.
			return COMMAND_TYPE.COMMAND_SETANTENNACONFIGURATION;
		}
		
		public Command_SetAntennaConfiguration()
		{
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict["Power"] = false;
			_paramPresentDict["LinkProfileIndex"] = false;
			_paramPresentDict["Tari"] = false;
			_paramPresentDict["DoSelect"] = false;
			_paramPresentDict["NoSelect"] = false;
		}
					
		/// <summary>
		/// Command name
		/// </summary>
		public static string commandName= "SetAntennaConfiguration";

		// paramaters from the command
		private int m_Power;
		private int m_LinkProfileIndex;
		private int m_Tari;
		private bool m_DoSelect;
		private bool m_NoSelect;
		
		///<summary>
		/// This is the power level value for the antenna. Valid values for
		/// Power are 1, 2, 3, 4, or 0. The value 0 indicates maximum power. Valid
		/// values for Power = 1 though 4 are product dependent.
		/// </summary>
		public int Power 
		{
			get{ return m_Power; }
			set
			{
				m_Power= value;
				_paramPresentDict["Power"] = true;
			}
		}
				
		///<summary>
		/// Selects the modulation and link options for LLRP. Valid values for
		/// LinkProfileIndex = 0-7 - Product dependent.
		/// </summary>
		public int LinkProfileIndex 
		{
			get{ return m_LinkProfileIndex; }
			set
			{
				m_LinkProfileIndex= value;
				_paramPresentDict["LinkProfileIndex"] = true;
			}
		}
				
		///<summary>
		///This is the Value that sets the Reader's signaling rate. A Tari of zero indicates
		/// no explicit change to the existing Tari value.
		/// </summary>
		public int Tari 
		{
			get{ return m_Tari; }
			set
			{
				m_Tari= value;
				_paramPresentDict["Tari"] = true;
			}
		}
				
		///<summary>
		/// An explicit flag added to Select the Reader to use the previously
		/// sent or configured Antenna Power. No Access commands can be issued once
		/// an Execute antenna is issued. Properties can be configured but it runs an
		/// impact on the run-time behavior if they reconfigured once you issue
		/// an Execute antenna.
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
		/// This flag tells the Reader that no explicit Antenna Power is to be used for the
		/// sequence (general case). Access commands can be issued once an
		/// Execute antenna is issued.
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
			// Settings are written in a fixed order: Power, LinkProfileIndex, Tari, DoSelect,
			// NoSelect. With only Power 0 and Tari 0 assigned, the result is
			// "setantennaconfiguration .power 0 .tari 0".
			if(_paramPresentDict["Power"]){
				sb.Append(" " + ".Power".ToLower()+" ");
				sb.Append(Power);
			}
			if(_paramPresentDict["LinkProfileIndex"]){
				sb.Append(" " + ".LinkProfileIndex".ToLower()+" ");
				sb.Append(LinkProfileIndex);
			}
			if(_paramPresentDict["Tari"]){
				sb.Append(" " + ".Tari".ToLower()+" ");
				sb.Append(Tari);
			}
			// A false DoSelect or NoSelect is never written, so the text cannot tell false apart
			// from unset.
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
			string s= null;
			string[] nodes= str.Split(',');
			// Commas end the parameter region, so values after the first comma are ignored, and a
			// null str throws here.
			string[] tokens= nodes[0].Split('.');

			 // A null or blank value skips the setter, so the setting keeps its earlier value and
			 // flag.
			 s = ASCIIUtil.GetNodeValue(tokens,  "Power");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Power=(int) ASCIIUtil.ParseValueTypeFromString(s,  "int", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "LinkProfileIndex");
			if (!ASCIIUtil.isNullOrBlank(s))
			{LinkProfileIndex=(int) ASCIIUtil.ParseValueTypeFromString(s,  "int", "");}
			s = ASCIIUtil.GetNodeValue(tokens,  "Tari");
			if (!ASCIIUtil.isNullOrBlank(s))
			{Tari=(int) ASCIIUtil.ParseValueTypeFromString(s,  "int", "");}
			// Token presence alone decides each flag, and assigning it marks it present, so a
			// parse always leaves both flags marked.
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
