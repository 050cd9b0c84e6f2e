/*
 * Builds and parses the ProtocolConfig command: switches for echo, CRC, debug output and several
 * kinds of event notification, plus a numeric DebugLevel. Each property setter marks its key in
 * _paramPresentDict, and ToString emits the options in the constructor's fixed order as a space
 * and a lowercased dot-prefixed name. Switches appear only when marked and true; DebugLevel
 * appears with its number whenever marked. FromString takes the text before the first comma,
 * splits it on dots and assigns the properties, which makes them present for a later ToString.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_ProtocolConfig  : Command
    {
		#region Constructor
		public Command_ProtocolConfig() : base()
		{
			// Twenty-three keys are seeded, one per property. ToString indexes each one directly,
			// so a key left out here would make it throw KeyNotFoundException.
			_paramPresentDict = new Dictionary<string,bool>();
			_paramPresentDict["EchoOn"] = false;
			_paramPresentDict["EchoOff"] = false;
			_paramPresentDict["IncCRC"] = false;
			_paramPresentDict["ExcCRC"] = false;
			_paramPresentDict["EnableDebug"] = false;
			_paramPresentDict["DisableDebug"] = false;
			_paramPresentDict["DebugLevel"] = false;
			_paramPresentDict["IncOperEndSummaryNotify"] = false;
			_paramPresentDict["ExcOperEndSummaryNotify"] = false;
			_paramPresentDict["IncInvEndSummaryNotify"] = false;
			_paramPresentDict["ExcInvEndSummaryNotify"] = false;
			_paramPresentDict["IncStartOperationNotify"] = false;
			_paramPresentDict["ExcStartOperationNotify"] = false;
			_paramPresentDict["IncStopOperationNotify"] = false;
			// Key casing varies, as in "ExcStopoperationNotify" and "Inctriggereventnotify". The
			// same spelling is used in the setter, in ToString and in FromString, so a rename has
			// to change all of them together.
			_paramPresentDict["ExcStopoperationNotify"] = false;
			_paramPresentDict["Inctriggereventnotify"] = false;
			_paramPresentDict["Exctriggereventnotify"] = false;
			_paramPresentDict["IncBatteryEventNotify"] = false;
			_paramPresentDict["ExcBatteryEventNotify"] = false;
			_paramPresentDict["IncTemperatureEventNotify"] = false;
			_paramPresentDict["ExcTemperatureEventNotify"] = false;
			_paramPresentDict["IncPowerEventNotify"] = false;
			_paramPresentDict["ExcPowerEventNotify"] = false;
		}
		#endregion
		
		#region Override
		/// <summary>
		/// Unlike the query commands, this one reports its own COMMAND_PROTOCOLCONFIG type.
		/// </summary>
		public override COMMAND_TYPE getCommandType()	// This method will return the type of command
		{
			return COMMAND_TYPE.COMMAND_PROTOCOLCONFIG;
		}
		#endregion

		#region Method
		public override string ToString()
		{
			StringBuilder strCommand = new StringBuilder();
			// Starting point of the line; with no property set, the result is just
			// "protocolconfig".
			strCommand.Append(commandName.ToLower());
            
			// Both the presence mark and the value are checked. EchoOn = false records the key yet
			// adds no text, so a switch is withdrawn by assigning false.
			if( (_paramPresentDict["EchoOn"]==true) && (EchoOn==true))
			{
				strCommand.Append(" "+".EchoOn".ToLower() );
			}
			// The on and off members of each pair are kept and written independently: setting both
			// EchoOn and EchoOff true writes "protocolconfig .echoon .echooff".
			if( (_paramPresentDict["EchoOff"]==true) && (EchoOff==true))
			{
				strCommand.Append(" "+".EchoOff".ToLower() );
			}
			if( (_paramPresentDict["IncCRC"]==true) && (IncCRC==true))
			{
				strCommand.Append(" "+".IncCRC".ToLower() );
			}
			if( (_paramPresentDict["ExcCRC"]==true) && (ExcCRC==true))
			{
				strCommand.Append(" "+".ExcCRC".ToLower() );
			}
			// EnableDebug and DisableDebug only add their bare names; the debug level is a
			// separate option that neither switch writes.
			if( (_paramPresentDict["EnableDebug"]==true) && (EnableDebug==true))
			{
				strCommand.Append(" "+".EnableDebug".ToLower() );
			}
			if( (_paramPresentDict["DisableDebug"]==true) && (DisableDebug==true))
			{
				strCommand.Append(" "+".DisableDebug".ToLower() );
			}
			// DebugLevel is a value option, written whenever it has been assigned, even as 0. For
			// example, EnableDebug true and DebugLevel 0 give "protocolconfig .enabledebug
			// .debuglevel 0".
			if (_paramPresentDict["DebugLevel"] == true)
			{
				// The trailing space separates the option name from its number, as in ".debuglevel
				// 3"; switches get no trailing space because they carry no value.
				strCommand.Append(" " + ".DebugLevel".ToLower() + " ");
				strCommand.Append(DebugLevel);
			}
			// The notification switches follow in the constructor's order, each pair written as
			// the include form first and then the exclude form.
			if( (_paramPresentDict["IncOperEndSummaryNotify"]==true) && (IncOperEndSummaryNotify==true))
			{
				strCommand.Append(" "+".IncOperEndSummaryNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcOperEndSummaryNotify"]==true) && (ExcOperEndSummaryNotify==true))
			{
				strCommand.Append(" "+".ExcOperEndSummaryNotify".ToLower() );
			}
			if( (_paramPresentDict["IncInvEndSummaryNotify"]==true) && (IncInvEndSummaryNotify==true))
			{
				strCommand.Append(" "+".IncInvEndSummaryNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcInvEndSummaryNotify"]==true) && (ExcInvEndSummaryNotify==true))
			{
				strCommand.Append(" "+".ExcInvEndSummaryNotify".ToLower() );
			}
			if( (_paramPresentDict["IncStartOperationNotify"]==true) && (IncStartOperationNotify==true))
			{
				strCommand.Append(" "+".IncStartOperationNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcStartOperationNotify"]==true) && (ExcStartOperationNotify==true))
			{
				strCommand.Append(" "+".ExcStartOperationNotify".ToLower() );
			}
			if( (_paramPresentDict["IncStopOperationNotify"]==true) && (IncStopOperationNotify==true))
			{
				strCommand.Append(" "+".IncStopOperationNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcStopoperationNotify"]==true) && (ExcStopoperationNotify==true))
			{
				strCommand.Append(" "+".ExcStopoperationNotify".ToLower() );
			}
			// ToLower is applied to the literal, so ".Inctriggereventnotify" goes out as
			// ".inctriggereventnotify" whatever its casing in the source.
			if( (_paramPresentDict["Inctriggereventnotify"]==true) && (Inctriggereventnotify==true))
			{
				strCommand.Append(" "+".Inctriggereventnotify".ToLower() );
			}
			if( (_paramPresentDict["Exctriggereventnotify"]==true) && (Exctriggereventnotify==true))
			{
				strCommand.Append(" "+".Exctriggereventnotify".ToLower() );
			}
			// The battery, temperature and power pairs close the line. When all three include
			// switches are true, the line ends with ".incbatteryeventnotify
			// .inctemperatureeventnotify .incpowereventnotify".
			if( (_paramPresentDict["IncBatteryEventNotify"]==true) && (IncBatteryEventNotify==true))
			{
				strCommand.Append(" "+".IncBatteryEventNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcBatteryEventNotify"]==true) && (ExcBatteryEventNotify==true))
			{
				strCommand.Append(" "+".ExcBatteryEventNotify".ToLower() );
			}
			if( (_paramPresentDict["IncTemperatureEventNotify"]==true) && (IncTemperatureEventNotify==true))
			{
				strCommand.Append(" "+".IncTemperatureEventNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcTemperatureEventNotify"]==true) && (ExcTemperatureEventNotify==true))
			{
				strCommand.Append(" "+".ExcTemperatureEventNotify".ToLower() );
			}
			if( (_paramPresentDict["IncPowerEventNotify"]==true) && (IncPowerEventNotify==true))
			{
				strCommand.Append(" "+".IncPowerEventNotify".ToLower() );
			}
			if( (_paramPresentDict["ExcPowerEventNotify"]==true) && (ExcPowerEventNotify==true))
			{
				strCommand.Append(" "+".ExcPowerEventNotify".ToLower() );
			}
			
            // Worked example: IncCRC, IncBatteryEventNotify and ExcPowerEventNotify set true, with
            // nothing else assigned, produce "protocolconfig .inccrc .incbatteryeventnotify
            // .excpowereventnotify".
            return strCommand.ToString();
		}
	
		public override void FromString(string str)
		{
			// Only the text before the first comma is examined. Splitting on dots turns
			// "protocolconfig .echoon .debuglevel 2" into "protocolconfig ", "echoon " and
			// "debuglevel 2".
			string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
			// Holds the argument text for the one option that carries a value, DebugLevel.
			string value = null;
			
			
				// Each switch is assigned on every parse: true when its name is found, false
				// otherwise. After FromString all twenty-two switches are marked present, and
				// their earlier values are discarded.
				bool EchoOn_param_0_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "EchoOn");
				if (EchoOn_param_0_IsPresent == true)
                {
                	EchoOn = true;             
                } else { 
                	EchoOn = false;
                }
				
				bool EchoOff_param_1_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "EchoOff");
				if (EchoOff_param_1_IsPresent == true)
                {
                	EchoOff = true;             
                } else { 
                	EchoOff = false;
                }
				
				bool IncCRC_param_2_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncCRC");
				if (IncCRC_param_2_IsPresent == true)
                {
                	IncCRC = true;             
                } else { 
                	IncCRC = false;
                }
				
				bool ExcCRC_param_3_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcCRC");
				if (ExcCRC_param_3_IsPresent == true)
                {
                	ExcCRC = true;             
                } else { 
                	ExcCRC = false;
                }
				
				bool EnableDebug_param_4_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "EnableDebug");
				if (EnableDebug_param_4_IsPresent == true)
                {
                	EnableDebug = true;             
                } else { 
                	EnableDebug = false;
                }
				
				bool DisableDebug_param_5_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "DisableDebug");
				if (DisableDebug_param_5_IsPresent == true)
                {
                	DisableDebug = true;             
                } else { 
                	DisableDebug = false;
                }
				
				// DebugLevel is the only value option. A missing or blank value leaves the
				// previous level and its present mark untouched, unlike the switches.
				value = ASCIIUtil.GetNodeValue(cmdTypes, "DebugLevel");
				if (!ASCIIUtil.isNullOrBlank(value))
				{
					// The parsed object is unboxed with a byte cast, so ParseValueTypeFromString
					// has to return a boxed byte for the "byte" type name; a boxed value of any
					// other type makes the cast throw InvalidCastException. Parsing "debuglevel 2"
					// this way sets DebugLevel to 2 and marks it present.
					DebugLevel = (byte)ASCIIUtil.ParseValueTypeFromString(value, "byte", "");
				}
				
				// The notification pairs are read the same way. If the text names both the include
				// and the exclude form of a pair, both properties end up true.
				bool IncOperEndSummaryNotify_param_7_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncOperEndSummaryNotify");
				if (IncOperEndSummaryNotify_param_7_IsPresent == true)
                {
                	IncOperEndSummaryNotify = true;             
                } else { 
                	IncOperEndSummaryNotify = false;
                }
				
				bool ExcOperEndSummaryNotify_param_8_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcOperEndSummaryNotify");
				if (ExcOperEndSummaryNotify_param_8_IsPresent == true)
                {
                	ExcOperEndSummaryNotify = true;             
                } else { 
                	ExcOperEndSummaryNotify = false;
                }
				
				bool IncInvEndSummaryNotify_param_9_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncInvEndSummaryNotify");
				if (IncInvEndSummaryNotify_param_9_IsPresent == true)
                {
                	IncInvEndSummaryNotify = true;             
                } else { 
                	IncInvEndSummaryNotify = false;
                }
				
				bool ExcInvEndSummaryNotify_param_10_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcInvEndSummaryNotify");
				if (ExcInvEndSummaryNotify_param_10_IsPresent == true)
                {
                	ExcInvEndSummaryNotify = true;             
                } else { 
                	ExcInvEndSummaryNotify = false;
                }
				
				bool IncStartOperationNotify_param_11_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncStartOperationNotify");
				if (IncStartOperationNotify_param_11_IsPresent == true)
                {
                	IncStartOperationNotify = true;             
                } else { 
                	IncStartOperationNotify = false;
                }
				
				bool ExcStartOperationNotify_param_12_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcStartOperationNotify");
				if (ExcStartOperationNotify_param_12_IsPresent == true)
                {
                	ExcStartOperationNotify = true;             
                } else { 
                	ExcStartOperationNotify = false;
                }
				
				bool IncStopOperationNotify_param_13_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncStopOperationNotify");
				if (IncStopOperationNotify_param_13_IsPresent == true)
                {
                	IncStopOperationNotify = true;             
                } else { 
                	IncStopOperationNotify = false;
                }
				
				bool ExcStopoperationNotify_param_14_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcStopoperationNotify");
				if (ExcStopoperationNotify_param_14_IsPresent == true)
                {
                	ExcStopoperationNotify = true;             
                } else { 
                	ExcStopoperationNotify = false;
                }
				
				bool Inctriggereventnotify_param_15_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "Inctriggereventnotify");
				if (Inctriggereventnotify_param_15_IsPresent == true)
                {
                	Inctriggereventnotify = true;             
                } else { 
                	Inctriggereventnotify = false;
                }
				
				bool Exctriggereventnotify_param_16_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "Exctriggereventnotify");
				if (Exctriggereventnotify_param_16_IsPresent == true)
                {
                	Exctriggereventnotify = true;             
                } else { 
                	Exctriggereventnotify = false;
                }
				
				bool IncBatteryEventNotify_param_17_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncBatteryEventNotify");
				if (IncBatteryEventNotify_param_17_IsPresent == true)
                {
                	IncBatteryEventNotify = true;             
                } else { 
                	IncBatteryEventNotify = false;
                }
				
				bool ExcBatteryEventNotify_param_18_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcBatteryEventNotify");
				if (ExcBatteryEventNotify_param_18_IsPresent == true)
                {
                	ExcBatteryEventNotify = true;             
                } else { 
                	ExcBatteryEventNotify = false;
                }
				
				bool IncTemperatureEventNotify_param_19_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncTemperatureEventNotify");
				if (IncTemperatureEventNotify_param_19_IsPresent == true)
                {
                	IncTemperatureEventNotify = true;             
                } else { 
                	IncTemperatureEventNotify = false;
                }
				
				bool ExcTemperatureEventNotify_param_20_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcTemperatureEventNotify");
				if (ExcTemperatureEventNotify_param_20_IsPresent == true)
                {
                	ExcTemperatureEventNotify = true;             
                } else { 
                	ExcTemperatureEventNotify = false;
                }
				
				bool IncPowerEventNotify_param_21_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IncPowerEventNotify");
				if (IncPowerEventNotify_param_21_IsPresent == true)
                {
                	IncPowerEventNotify = true;             
                } else { 
                	IncPowerEventNotify = false;
                }
				
				// After the last switch is read, a following ToString writes exactly the switches
				// named in the parsed text. It also writes DebugLevel if this call or an earlier
				// one set it.
				bool ExcPowerEventNotify_param_22_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "ExcPowerEventNotify");
				if (ExcPowerEventNotify_param_22_IsPresent == true)
                {
                	ExcPowerEventNotify = true;             
                } else { 
                	ExcPowerEventNotify = false;
                }
				
		}
		#endregion
		#region Data Members

		/// <summary>
		/// Static name shared by all instances; ToString lowercases it to "protocolconfig".
		/// </summary>
		public static string commandName = "ProtocolConfig";	// Name of command
		private Dictionary<string,bool> _paramPresentDict;	// Dictionary maintains list of
															// parameters for this command and their status

		
		private bool m_EchoOn; 
		/// <summary>
		/// This property is used to manipulate EchoOn parameter
		/// </summary>
		public bool EchoOn
		{
			get { return m_EchoOn; }	
			set { m_EchoOn = value;
				  // Assignment, not a change of value, marks the option: setting EchoOn to its
				  // current value still records it as present.
				  _paramPresentDict["EchoOn"] = true; }	 
		}  
		
		private bool m_EchoOff; 
		/// <summary>
		/// This property is used to manipulate EchoOff parameter
		/// </summary>
		public bool EchoOff
		{
			get { return m_EchoOff; }	
			set { m_EchoOff = value;
				  // Once marked, a key is never reset to false by anything in this class; only a
				  // new instance starts with every option absent.
				  _paramPresentDict["EchoOff"] = true; }	 
		}  
		
		private bool m_IncCRC; 
		/// <summary>
		/// This property is used to manipulate IncCRC parameter
		/// </summary>
		public bool IncCRC
		{
			get { return m_IncCRC; }	
			set { m_IncCRC = value;
				  _paramPresentDict["IncCRC"] = true; }	 
		}  
		
		private bool m_ExcCRC; 
		/// <summary>
		/// This property is used to manipulate ExcCRC parameter
		/// </summary>
		public bool ExcCRC
		{
			get { return m_ExcCRC; }	
			set { m_ExcCRC = value;
				  _paramPresentDict["ExcCRC"] = true; }	 
		}  
		
		private bool m_EnableDebug; 
		/// <summary>
		/// This property is used to manipulate EnableDebug parameter
		/// </summary>
		public bool EnableDebug
		{
			get { return m_EnableDebug; }	
			set { m_EnableDebug = value;
				  _paramPresentDict["EnableDebug"] = true; }	 
		}  
		
		private bool m_DisableDebug; 
		/// <summary>
		/// This property is used to manipulate DisableDebug parameter
		/// </summary>
		public bool DisableDebug
		{
			get { return m_DisableDebug; }	
			set { m_DisableDebug = value;
				  _paramPresentDict["DisableDebug"] = true; }	 
		}  
		
		private byte m_DebugLevel; 
		/// <summary>
		/// This property is used to manipulate DebugLevel parameter
		/// </summary>
		public byte DebugLevel
		{
			get { return m_DebugLevel; }	
			set { m_DebugLevel = value;
				  // DebugLevel is a byte, so levels run from 0 to 255, and any assignment makes
				  // ToString emit ".debuglevel" with the number.
				  _paramPresentDict["DebugLevel"] = true; }		
		}  
		
		private bool m_IncOperEndSummaryNotify; 
		/// <summary>
		/// This property is used to manipulate IncOperEndSummaryNotify parameter
		/// </summary>
		public bool IncOperEndSummaryNotify
		{
			get { return m_IncOperEndSummaryNotify; }	
			// The summary notification setters behave like the other switches: FromString always
			// assigns them, so their marks are true after any parse.
			set { m_IncOperEndSummaryNotify = value;
				  _paramPresentDict["IncOperEndSummaryNotify"] = true; }	 
		}  
		
		private bool m_ExcOperEndSummaryNotify; 
		/// <summary>
		/// This property is used to manipulate ExcOperEndSummaryNotify parameter
		/// </summary>
		public bool ExcOperEndSummaryNotify
		{
			get { return m_ExcOperEndSummaryNotify; }	
			set { m_ExcOperEndSummaryNotify = value;
				  _paramPresentDict["ExcOperEndSummaryNotify"] = true; }	 
		}  
		
		private bool m_IncInvEndSummaryNotify; 
		/// <summary>
		/// This property is used to manipulate IncInvEndSummaryNotify parameter
		/// </summary>
		public bool IncInvEndSummaryNotify
		{
			get { return m_IncInvEndSummaryNotify; }	
			set { m_IncInvEndSummaryNotify = value;
				  _paramPresentDict["IncInvEndSummaryNotify"] = true; }	 
		}  
		
		private bool m_ExcInvEndSummaryNotify; 
		/// <summary>
		/// This property is used to manipulate ExcInvEndSummaryNotify parameter
		/// </summary>
		public bool ExcInvEndSummaryNotify
		{
			get { return m_ExcInvEndSummaryNotify; }	
			set { m_ExcInvEndSummaryNotify = value;
				  _paramPresentDict["ExcInvEndSummaryNotify"] = true; }	 
		}  
		
		private bool m_IncStartOperationNotify; 
		/// <summary>
		/// This property is used to manipulate IncStartOperationNotify parameter
		/// </summary>
		public bool IncStartOperationNotify
		{
			get { return m_IncStartOperationNotify; }	
			set { m_IncStartOperationNotify = value;
				  // Each setter marks only its own key, so setting IncStartOperationNotify leaves
				  // ExcStartOperationNotify and the stop pair as they were.
				  _paramPresentDict["IncStartOperationNotify"] = true; }	 
		}  
		
		private bool m_ExcStartOperationNotify; 
		/// <summary>
		/// This property is used to manipulate ExcStartOperationNotify parameter
		/// </summary>
		public bool ExcStartOperationNotify
		{
			get { return m_ExcStartOperationNotify; }	
			set { m_ExcStartOperationNotify = value;
				  _paramPresentDict["ExcStartOperationNotify"] = true; }	 
		}  
		
		private bool m_IncStopOperationNotify; 
		/// <summary>
		/// This property is used to manipulate IncStopOperationNotify parameter
		/// </summary>
		public bool IncStopOperationNotify
		{
			get { return m_IncStopOperationNotify; }	
			set { m_IncStopOperationNotify = value;
				  _paramPresentDict["IncStopOperationNotify"] = true; }	 
		}  
		
		private bool m_ExcStopoperationNotify; 
		/// <summary>
		/// This property is used to manipulate ExcStopoperationNotify parameter
		/// </summary>
		public bool ExcStopoperationNotify
		{
			get { return m_ExcStopoperationNotify; }	
			set { m_ExcStopoperationNotify = value;
				  _paramPresentDict["ExcStopoperationNotify"] = true; }	 
		}  
		
		private bool m_Inctriggereventnotify; 
		/// <summary>
		/// This property is used to manipulate Inctriggereventnotify parameter
		/// </summary>
		public bool Inctriggereventnotify
		{
			get { return m_Inctriggereventnotify; }	
			set { m_Inctriggereventnotify = value;
				  // This literal matches the lowercase-t spelling in the constructor. A different
				  // spelling here would add a separate key and leave the seeded one false, so
				  // ToString would never write the option.
				  _paramPresentDict["Inctriggereventnotify"] = true; }	 
		}  
		
		private bool m_Exctriggereventnotify; 
		/// <summary>
		/// This property is used to manipulate Exctriggereventnotify parameter
		/// </summary>
		public bool Exctriggereventnotify
		{
			get { return m_Exctriggereventnotify; }	
			set { m_Exctriggereventnotify = value;
				  _paramPresentDict["Exctriggereventnotify"] = true; }	 
		}  
		
		private bool m_IncBatteryEventNotify; 
		/// <summary>
		/// This property is used to manipulate IncBatteryEventNotify parameter
		/// </summary>
		public bool IncBatteryEventNotify
		{
			get { return m_IncBatteryEventNotify; }	
			set { m_IncBatteryEventNotify = value;
				  _paramPresentDict["IncBatteryEventNotify"] = true; }	 
		}  
		
		private bool m_ExcBatteryEventNotify; 
		/// <summary>
		/// This property is used to manipulate ExcBatteryEventNotify parameter
		/// </summary>
		public bool ExcBatteryEventNotify
		{
			get { return m_ExcBatteryEventNotify; }	
			set { m_ExcBatteryEventNotify = value;
				  _paramPresentDict["ExcBatteryEventNotify"] = true; }	 
		}  
		
		private bool m_IncTemperatureEventNotify; 
		/// <summary>
		/// This property is used to manipulate IncTemperatureEventNotify parameter
		/// </summary>
		public bool IncTemperatureEventNotify
		{
			get { return m_IncTemperatureEventNotify; }	
			set { m_IncTemperatureEventNotify = value;
				  _paramPresentDict["IncTemperatureEventNotify"] = true; }	 
		}  
		
		private bool m_ExcTemperatureEventNotify; 
		/// <summary>
		/// This property is used to manipulate ExcTemperatureEventNotify parameter
		/// </summary>
		public bool ExcTemperatureEventNotify
		{
			get { return m_ExcTemperatureEventNotify; }	
			set { m_ExcTemperatureEventNotify = value;
				  _paramPresentDict["ExcTemperatureEventNotify"] = true; }	 
		}  
		
		private bool m_IncPowerEventNotify; 
		/// <summary>
		/// This property is used to manipulate IncPowerEventNotify parameter
		/// </summary>
		public bool IncPowerEventNotify
		{
			get { return m_IncPowerEventNotify; }	
			set { m_IncPowerEventNotify = value;
				  _paramPresentDict["IncPowerEventNotify"] = true; }	 
		}  
		
		private bool m_ExcPowerEventNotify; 
		/// <summary>
		/// This property is used to manipulate ExcPowerEventNotify parameter
		/// </summary>
		public bool ExcPowerEventNotify
		{
			get { return m_ExcPowerEventNotify; }	
			set { m_ExcPowerEventNotify = value;
				  // Last of the switches. Properties may be assigned in any order without changing
				  // the emitted order, which ToString alone fixes.
				  _paramPresentDict["ExcPowerEventNotify"] = true; }	 
		}   

        #endregion
    }
    #endregion
}
