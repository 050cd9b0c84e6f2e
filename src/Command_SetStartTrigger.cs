/*
 * Builds and parses the SetStartTrigger command: two handheld-trigger switches, a trigger type, a
 * start delay and two repeat switches. Setters mark each option in _paramPresentDict, and ToString
 * writes the marked options in constructor order, with switches only when true. FromString
 * restores them from the text before the first comma. The trigger type is written as the enum's
 * lowercased description but read back as an integer mapped to ENUM_TRIGGER_ID.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BELMEZA
{
    #region Class
    public class Command_SetStartTrigger  : Command
    {
		#region Constructor
		public Command_SetStartTrigger() : base()
		{
			_paramPresentDict = new Dictionary<string,bool>();
			// All six keys read by ToString are seeded false, so its lookups succeed on a fresh
			// command, which prints only "setstarttrigger".
			_paramPresentDict["StartOnHandHeldTrigger"] = false;
			_paramPresentDict["IgnoreHandHeldTrigger"] = false;
			_paramPresentDict["TriggerType"] = false;
			_paramPresentDict["StartDelay"] = false;
			_paramPresentDict["Repeat"] = false;
			_paramPresentDict["NoRepeat"] = false;
		}
		#endregion
		
		#region Override
		public override COMMAND_TYPE getCommandType()	// This method will return the type of command
		{
			return COMMAND_TYPE.COMMAND_SETSTARTTRIGGER;
		}
		#endregion

		#region Method
		public override string ToString()
		{
			StringBuilder strCommand = new StringBuilder();
			strCommand.Append(commandName.ToLower());
            
			if( (_paramPresentDict["StartOnHandHeldTrigger"]==true) && (StartOnHandHeldTrigger==true))
			{
				strCommand.Append(" "+".StartOnHandHeldTrigger".ToLower() );
			}
			// The handheld pair is emitted independently, as are Repeat and NoRepeat further down;
			// both members of a pair can appear together.
			if( (_paramPresentDict["IgnoreHandHeldTrigger"]==true) && (IgnoreHandHeldTrigger==true))
			{
				strCommand.Append(" "+".IgnoreHandHeldTrigger".ToLower() );
			}
			if (_paramPresentDict["TriggerType"] == true)
			{
				strCommand.Append(" " + ".TriggerType".ToLower() + " ");
				// The enum's description text is written, lowercased, rather than its numeric
				// value.
				strCommand.Append(ENUMUtil.GetDescription(TriggerType).ToLower());
			}
			if (_paramPresentDict["StartDelay"] == true)
			{
				strCommand.Append(" " + ".StartDelay".ToLower() + " ");
				// StartDelay is written whenever assigned, including 0. For example,
				// StartOnHandHeldTrigger true and StartDelay 500 give "setstarttrigger
				// .startonhandheldtrigger .startdelay 500".
				strCommand.Append(StartDelay);
			}
			if( (_paramPresentDict["Repeat"]==true) && (Repeat==true))
			{
				strCommand.Append(" "+".Repeat".ToLower() );
			}
			if( (_paramPresentDict["NoRepeat"]==true) && (NoRepeat==true))
			{
				strCommand.Append(" "+".NoRepeat".ToLower() );
			}
			
            return strCommand.ToString();
		}
	
		public override void FromString(string str)
		{
			// Splitting "setstarttrigger .triggertype 1 .startdelay 500" on dots gives
			// "setstarttrigger ", "triggertype 1 " and "startdelay 500".
			string[] cmdTypes = str.Split(new char[] { ',' })[0].Split(new char[] { '.' });
			string value = null;
			
			
			// The four switches are overwritten on every parse, so after FromString all are marked
			// present and true only where named.
			bool StartOnHandHeldTrigger_param_0_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "StartOnHandHeldTrigger");
			if (StartOnHandHeldTrigger_param_0_IsPresent == true)
            {
            	StartOnHandHeldTrigger = true;             
            } else { 
            	StartOnHandHeldTrigger = false;
            }
			
			bool IgnoreHandHeldTrigger_param_1_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "IgnoreHandHeldTrigger");
			if (IgnoreHandHeldTrigger_param_1_IsPresent == true)
            {
            	IgnoreHandHeldTrigger = true;             
            } else { 
            	IgnoreHandHeldTrigger = false;
            }
			
			// Parse complex type using Utility function
			value = ASCIIUtil.GetNodeValue(cmdTypes, "TriggerType");
			if (!ASCIIUtil.isNullOrBlank(value))
			{
				// The int cast needs ParseValueTypeFromString to return a boxed int for "int";
				// TriggerType is then chosen by that number through ENUMUtil's integer overload.
				int valueInt = (int)ASCIIUtil.ParseValueTypeFromString(value, "int", "");
				TriggerType = ENUMUtil.GetEnumFromString<ENUM_TRIGGER_ID>(valueInt);
			}
			
			// Primitive Parameter Type Handling
			value = ASCIIUtil.GetNodeValue(cmdTypes, "StartDelay");
			if (!ASCIIUtil.isNullOrBlank(value))
			{
				// The cast needs a boxed long here. A blank or missing delay leaves StartDelay and
				// its mark as they were.
				StartDelay = (long)ASCIIUtil.ParseValueTypeFromString(value, "long", "");
			}
			
			bool Repeat_param_4_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "Repeat");
			if (Repeat_param_4_IsPresent == true)
            {
            	Repeat = true;             
            } else { 
            	Repeat = false;
            }
			
			bool NoRepeat_param_5_IsPresent = ASCIIUtil.IsNodePresent(cmdTypes, "NoRepeat");
			if (NoRepeat_param_5_IsPresent == true)
            {
            	NoRepeat = true;             
            } else { 
            	NoRepeat = false;
            }
			
		}
		#endregion
		#region Data Members

		/// <summary>
		/// Shared by every instance and lowercased to "setstarttrigger" at the start of each line.
		/// </summary>
		public static string commandName = "SetStartTrigger";	// Name of command
		private Dictionary<string,bool> _paramPresentDict;	// Dictionary maintains list of
															// parameters for this command and their status
		
		private bool m_StartOnHandHeldTrigger; 
		/// <summary>
		/// This property is used to manipulate StartOnHandHeldTrigger parameter
		/// </summary>
		public bool StartOnHandHeldTrigger
		{
			get { return m_StartOnHandHeldTrigger; }	
			set { m_StartOnHandHeldTrigger = value;
				  _paramPresentDict["StartOnHandHeldTrigger"] = true; }	 
		}  
		
		private bool m_IgnoreHandHeldTrigger; 
		/// <summary>
		/// This property is used to manipulate IgnoreHandHeldTrigger parameter
		/// </summary>
		public bool IgnoreHandHeldTrigger
		{
			get { return m_IgnoreHandHeldTrigger; }	
			set { m_IgnoreHandHeldTrigger = value;
				  _paramPresentDict["IgnoreHandHeldTrigger"] = true; }	 
		}  
		
		private ENUM_TRIGGER_ID m_TriggerType; 
		/// <summary>
		/// This property is used to manipulate TriggerType parameter
		/// </summary>
		public ENUM_TRIGGER_ID TriggerType
		{
			get { return m_TriggerType; }	
			set { m_TriggerType = value;
				  _paramPresentDict["TriggerType"] = true;}	
		}  
		
		private long m_StartDelay; 
		/// <summary>
		/// This property is used to manipulate StartDelay parameter
		/// </summary>
		public long StartDelay
		{
			get { return m_StartDelay; }	
			set { m_StartDelay = value;
				  // Any long value, negative ones included, is stored and later appended to the
				  // line as given.
				  _paramPresentDict["StartDelay"] = true;}		
		}  
		
		private bool m_Repeat; 
		/// <summary>
		/// This property is used to manipulate Repeat parameter
		/// </summary>
		public bool Repeat
		{
			get { return m_Repeat; }	
			set { m_Repeat = value;
				  _paramPresentDict["Repeat"] = true; }	 
		}  
		
		private bool m_NoRepeat; 
		/// <summary>
		/// This property is used to manipulate NoRepeat parameter
		/// </summary>
		public bool NoRepeat
		{
			get { return m_NoRepeat; }	
			set { m_NoRepeat = value;
				  _paramPresentDict["NoRepeat"] = true; }	 
		}   

        #endregion
    }
    #endregion
}
