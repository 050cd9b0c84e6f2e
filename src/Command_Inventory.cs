using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace BELMEZA
{
    /// <summary>
    /// Holds the tag-detail report flags for a command. Each flag is written out only when it was
    /// set and is true, so a flag left unset and a flag set to false produce the same text.
    /// </summary>
    public class Param_ReportConfig
    {
        /// <summary>
        /// Tracks whether each property was ever assigned. ToString reads it to decide whether the
        /// property is written out at all.
        /// </summary>
        Dictionary<string, bool> _paramPresentDict;   // <parameterName, isPresent> - used for serialize/de-serialize
        public Param_ReportConfig()
        {
            // Every key is seeded as false here because ToString indexes the dictionary directly.
            // A property added without a matching entry would make ToString throw
            // KeyNotFoundException.
            _paramPresentDict = new Dictionary<string, bool>();
            _paramPresentDict["IncFirstSeenTime"] = false;
            _paramPresentDict["ExcFirstSeenTime"] = false;
            _paramPresentDict["IncLastSeenTime"] = false;
            // The key keeps the lower-case "seen" of the property name. The key, the setter and
            // the ToString lookup must all match exactly, or the lookup fails.
            _paramPresentDict["ExcLastseenTime"] = false;
            _paramPresentDict["IncPC"] = false;
            _paramPresentDict["ExcPC"] = false;
            _paramPresentDict["IncRSSI"] = false;
            _paramPresentDict["ExcRSSI"] = false;
            _paramPresentDict["IncPhase"] = false;
            _paramPresentDict["ExcPhase"] = false;
            _paramPresentDict["IncChannelIndex"] = false;
            _paramPresentDict["ExcChannelIndex"] = false;
            _paramPresentDict["IncTagSeenCount"] = false;
            _paramPresentDict["ExcTagSeenCount"] = false;
        }
        bool m_IncFirstSeenTime;
        public bool IncFirstSeenTime
        {
            get { return m_IncFirstSeenTime; }
            // Setting false still marks the flag as present. That has no effect on the output,
            // because ToString writes a flag only when its value is true.
            set { m_IncFirstSeenTime = value;  _paramPresentDict["IncFirstSeenTime"] = true; }
        }
        bool m_ExcFirstSeenTime;
        public bool ExcFirstSeenTime
        {
            get { return m_ExcFirstSeenTime; }
            set { m_ExcFirstSeenTime = value;  _paramPresentDict["ExcFirstSeenTime"] = true; }
        }
        bool m_IncLastSeenTime;
        public bool IncLastSeenTime
        {
            get { return m_IncLastSeenTime; }
            set { m_IncLastSeenTime = value;  _paramPresentDict["IncLastSeenTime"] = true; }
        }
        bool m_ExcLastseenTime;
        public bool ExcLastseenTime
        {
            get { return m_ExcLastseenTime; }
            set { m_ExcLastseenTime = value;  _paramPresentDict["ExcLastseenTime"] = true; }
        }
        bool m_IncPC;
        public bool IncPC
        {
            get { return m_IncPC; }
            set { m_IncPC = value;  _paramPresentDict["IncPC"] = true; }
        }
        bool m_ExcPC;
        public bool ExcPC
        {
            get { return m_ExcPC; }
            set { m_ExcPC = value;  _paramPresentDict["ExcPC"] = true; }
        }
        bool m_IncRSSI;
        public bool IncRSSI
        {
            get { return m_IncRSSI; }
            set { m_IncRSSI = value;  _paramPresentDict["IncRSSI"] = true; }
        }
        bool m_ExcRSSI;
        public bool ExcRSSI
        {
            get { return m_ExcRSSI; }
            set { m_ExcRSSI = value;  _paramPresentDict["ExcRSSI"] = true; }
        }
        bool m_IncPhase;
        public bool IncPhase
        {
            get { return m_IncPhase; }
            set { m_IncPhase = value;  _paramPresentDict["IncPhase"] = true; }
        }
        bool m_ExcPhase;
        public bool ExcPhase
        {
            get { return m_ExcPhase; }
            set { m_ExcPhase = value;  _paramPresentDict["ExcPhase"] = true; }
        }
        bool m_IncChannelIndex;
        public bool IncChannelIndex
        {
            get { return m_IncChannelIndex; }
            set { m_IncChannelIndex = value;  _paramPresentDict["IncChannelIndex"] = true; }
        }
        bool m_ExcChannelIndex;
        public bool ExcChannelIndex
        {
            get { return m_ExcChannelIndex; }
            set { m_ExcChannelIndex = value;  _paramPresentDict["ExcChannelIndex"] = true; }
        }
        bool m_IncTagSeenCount;
        public bool IncTagSeenCount
        {
            get { return m_IncTagSeenCount; }
            set { m_IncTagSeenCount = value;  _paramPresentDict["IncTagSeenCount"] = true; }
        }
        bool m_ExcTagSeenCount;
        public bool ExcTagSeenCount
        {
            get { return m_ExcTagSeenCount; }
            set { m_ExcTagSeenCount = value;  _paramPresentDict["ExcTagSeenCount"] = true; }
        }
        /// <summary>
        /// to string function for parameter class
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Each emitted flag is a space, a dot and the lower-cased name. For example, IncRSSI
            // set to true adds " .incrssi". When nothing is set the result is an empty string.
            StringBuilder sb = new StringBuilder();
            if(_paramPresentDict["IncFirstSeenTime"])
            {
                // Both the Inc and Exc forms of the same detail can be true at once. Both are then
                // emitted, with Inc first, and nothing here rejects the pair.
                if (IncFirstSeenTime)
                {
                    sb.Append(" " + (".IncFirstSeenTime").ToLower());
                }
            }
            if(_paramPresentDict["ExcFirstSeenTime"])
            {
                if (ExcFirstSeenTime)
                {
                    sb.Append(" " + (".ExcFirstSeenTime").ToLower());
                }
            }
            if(_paramPresentDict["IncLastSeenTime"])
            {
                if (IncLastSeenTime)
                {
                    sb.Append(" " + (".IncLastSeenTime").ToLower());
                }
            }
            if(_paramPresentDict["ExcLastseenTime"])
            {
                if (ExcLastseenTime)
                {
                    sb.Append(" " + (".ExcLastseenTime").ToLower());
                }
            }
            if(_paramPresentDict["IncPC"])
            {
                if (IncPC)
                {
                    sb.Append(" " + (".IncPC").ToLower());
                }
            }
            if(_paramPresentDict["ExcPC"])
            {
                if (ExcPC)
                {
                    sb.Append(" " + (".ExcPC").ToLower());
                }
            }
            if(_paramPresentDict["IncRSSI"])
            {
                if (IncRSSI)
                {
                    sb.Append(" " + (".IncRSSI").ToLower());
                }
            }
            if(_paramPresentDict["ExcRSSI"])
            {
                if (ExcRSSI)
                {
                    sb.Append(" " + (".ExcRSSI").ToLower());
                }
            }
            if(_paramPresentDict["IncPhase"])
            {
                if (IncPhase)
                {
                    sb.Append(" " + (".IncPhase").ToLower());
                }
            }
            if(_paramPresentDict["ExcPhase"])
            {
                if (ExcPhase)
                {
                    sb.Append(" " + (".ExcPhase").ToLower());
                }
            }
            if(_paramPresentDict["IncChannelIndex"])
            {
                if (IncChannelIndex)
                {
                    sb.Append(" " + (".IncChannelIndex").ToLower());
                }
            }
            if(_paramPresentDict["ExcChannelIndex"])
            {
                if (ExcChannelIndex)
                {
                    sb.Append(" " + (".ExcChannelIndex").ToLower());
                }
            }
            if(_paramPresentDict["IncTagSeenCount"])
            {
                if (IncTagSeenCount)
                {
                    sb.Append(" " + (".IncTagSeenCount").ToLower());
                }
            }
            if(_paramPresentDict["ExcTagSeenCount"])
            {
                if (ExcTagSeenCount)
                {
                    sb.Append(" " + (".ExcTagSeenCount").ToLower());
                }
            }
            // The result has no leading command word. The owning command prepends its own name to
            // this text.
            return sb.ToString();
        }
        /// <summary>
        /// from string constructor for parameter class
        /// </summary>
        /// <param name="str"></param>
        /// <returns>Param_ReportConfig</returns>
        public void FromString(string str)
        {
            //split out the class name section
            string[] arr = str.Split(',')[0].Split('.');            
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncFirstSeenTime")) 
            {
                    // Presence alone means true. The node carries no value of its own, which
                    // matches ToString never writing false flags.
                    IncFirstSeenTime = true;  
            }
            else
            {
                // An absent flag is still assigned. That marks it present as false, which leaves
                // ToString's output unchanged.
                IncFirstSeenTime = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcFirstSeenTime")) 
            {
                    ExcFirstSeenTime = true;  
            }
            else
            {
                ExcFirstSeenTime = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncLastSeenTime")) 
            {
                    IncLastSeenTime = true;  
            }
            else
            {
                IncLastSeenTime = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcLastseenTime")) 
            {
                    ExcLastseenTime = true;  
            }
            else
            {
                ExcLastseenTime = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncPC")) 
            {
                    IncPC = true;  
            }
            else
            {
                IncPC = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcPC")) 
            {
                    ExcPC = true;  
            }
            else
            {
                ExcPC = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncRSSI")) 
            {
                    IncRSSI = true;  
            }
            else
            {
                IncRSSI = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcRSSI")) 
            {
                    ExcRSSI = true;  
            }
            else
            {
                ExcRSSI = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncPhase")) 
            {
                    IncPhase = true;  
            }
            else
            {
                IncPhase = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcPhase")) 
            {
                    ExcPhase = true;  
            }
            else
            {
                ExcPhase = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncChannelIndex")) 
            {
                    IncChannelIndex = true;  
            }
            else
            {
                IncChannelIndex = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcChannelIndex")) 
            {
                    ExcChannelIndex = true;  
            }
            else
            {
                ExcChannelIndex = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "IncTagSeenCount")) 
            {
                    IncTagSeenCount = true;  
            }
            else
            {
                IncTagSeenCount = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "ExcTagSeenCount")) 
            {
                    ExcTagSeenCount = true;  
            }
            else
            {
                ExcTagSeenCount = false;
            }
             
        }
    }
    /// <summary>
    /// Holds the selection, summary-notify and power options. The boolean options follow the same
    /// presence rule as Param_ReportConfig.
    /// </summary>
    public class Param_AccessConfig
    {
        Dictionary<string, bool> _paramPresentDict;   // <parameterName, isPresent> - used for serialize/de-serialize
        public Param_AccessConfig()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            _paramPresentDict["DoSelect"] = false;
            _paramPresentDict["NoSelect"] = false;
            _paramPresentDict["EnableSummaryNotify"] = false;
            _paramPresentDict["DisableSummaryNotify"] = false;
            // Power is tracked separately from its value, so an explicit power of 0 is still
            // written out.
            _paramPresentDict["Power"] = false;
        }
        bool m_DoSelect;
        public bool DoSelect
        {
            get { return m_DoSelect; }
            set { m_DoSelect = value;  _paramPresentDict["DoSelect"] = true; }
        }
        bool m_NoSelect;
        public bool NoSelect
        {
            get { return m_NoSelect; }
            set { m_NoSelect = value;  _paramPresentDict["NoSelect"] = true; }
        }
        bool m_EnableSummaryNotify;
        public bool EnableSummaryNotify
        {
            get { return m_EnableSummaryNotify; }
            set { m_EnableSummaryNotify = value;  _paramPresentDict["EnableSummaryNotify"] = true; }
        }
        bool m_DisableSummaryNotify;
        public bool DisableSummaryNotify
        {
            get { return m_DisableSummaryNotify; }
            set { m_DisableSummaryNotify = value;  _paramPresentDict["DisableSummaryNotify"] = true; }
        }
        short m_Power;
        public short Power
        {
            get { return m_Power; }
            // Power has no range check here. Any short value is written as given.
            set { m_Power = value;  _paramPresentDict["Power"] = true; }
        }
        /// <summary>
        /// to string function for parameter class
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // With DoSelect set and Power set to 30, this produces " .doselect .power 30".
            StringBuilder sb = new StringBuilder();
            if(_paramPresentDict["DoSelect"])
            {
                if (DoSelect)
                {
                    sb.Append(" " + (".DoSelect").ToLower());
                }
            }
            if(_paramPresentDict["NoSelect"])
            {
                if (NoSelect)
                {
                    sb.Append(" " + (".NoSelect").ToLower());
                }
            }
            if(_paramPresentDict["EnableSummaryNotify"])
            {
                if (EnableSummaryNotify)
                {
                    sb.Append(" " + (".EnableSummaryNotify").ToLower());
                }
            }
            if(_paramPresentDict["DisableSummaryNotify"])
            {
                if (DisableSummaryNotify)
                {
                    sb.Append(" " + (".DisableSummaryNotify").ToLower());
                }
            }
            if(_paramPresentDict["Power"])
            {
                // Power is the only option here that carries a value. Its name is followed by a
                // space and the number, such as " .power 30".
                sb.Append(" " + (".Power").ToLower() + " ");
                sb.Append(Power);
            }
            return sb.ToString();
        }
        /// <summary>
        /// from string constructor for parameter class
        /// </summary>
        /// <param name="str"></param>
        /// <returns>Param_AccessConfig</returns>
        public void FromString(string str)
        {
            // The power value is assigned only when a non-blank value is found. Otherwise Power
            // keeps its previous state and stays unmarked on a fresh object.
            string its_value = null;
            //split out the class name section
            string[] arr = str.Split(',')[0].Split('.');            
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "DoSelect")) 
            {
                    DoSelect = true;  
            }
            else
            {
                DoSelect = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "NoSelect")) 
            {
                    NoSelect = true;  
            }
            else
            {
                NoSelect = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "EnableSummaryNotify")) 
            {
                    EnableSummaryNotify = true;  
            }
            else
            {
                EnableSummaryNotify = false;
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "DisableSummaryNotify")) 
            {
                    DisableSummaryNotify = true;  
            }
            else
            {
                DisableSummaryNotify = false;
            }
             
            its_value = ASCIIUtil.GetNodeValue(arr, "Power");
            // A blank or missing power value leaves Power unset, so ToString will not emit it.
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    // A value that parses to something other than a short makes this cast throw.
                    Power = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
        }
    }
    /// <summary>
    /// Inventory command. Its text is the command word followed by the optional report and access
    /// settings.
    /// </summary>
    public class Command_Inventory : Command
    {
        public static string commandName = "Inventory";
        /// <summary>
        /// This dictionary is created but never filled or read in this class.
        /// </summary>
        Dictionary<string, bool> _paramPresentDict;   // <parameterName, isPresent> - used for serialize/de-serialize
        public Param_ReportConfig ReportConfig;
        public Param_AccessConfig AccessConfig;

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.COMMAND_INVENTORY;
        }
        public Command_Inventory()
        {
            _paramPresentDict = new Dictionary<string, bool>();
        }
        /// <summary>
        /// to string function for command class
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The command word is always first, followed by the report flags and then the access
            // flags. For example: "inventory .incrssi .power 30".
            sb.Append(commandName.ToLower());            
            // A null config contributes nothing, so an Inventory with neither config serialises to
            // just "inventory".
            if (ReportConfig != null)
            {
                sb.Append(ReportConfig.ToString().ToLower());
            }
            if (AccessConfig != null)
            {
                sb.Append(AccessConfig.ToString().ToLower());
            }
            return sb.ToString();
        }
        /// <summary>
        /// from string function for command class
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override void FromString(string str)
        {
            //split out the class name section
            string[] arr = str.Split(',')[0].Split('.');
            ReportConfig = new Param_ReportConfig();
            // Both configs are always created while parsing, even when the text holds none of
            // their options. A parsed command therefore never has null configs.
            ReportConfig.FromString(str);
            AccessConfig = new Param_AccessConfig();
            // The whole string is passed through, not just arr. Each config does its own split on
            // the text before the first comma.
            AccessConfig.FromString(str);

        }
    }
}
