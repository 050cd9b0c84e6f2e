/*
 * Builds and parses the text form of a command that configures when an inventory session stops.
 * The settings cover the handheld trigger, a trigger type, and three enable/disable pairs with
 * their limits for tag count, timeout and inventory count, plus an access-count pair and its
 * limit. Every setter marks its parameter present in a shared dictionary. ToString writes switches
 * only when they are present and true, and valued parameters whenever they are present. FromString
 * always assigns every switch and assigns a valued parameter only when its node has a non-blank
 * value.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /// <summary>Command_SetStopTrigger</summary>
    ///<summary>This command can be used to specify the conditions for stopping the inventory session by the RFID reader. The simulation layer provides the ability to stop the inventory when several tags are singulated (tag count mode) or certain amount of time has lapsed (timeout mode). Note that StopOnHandheldTrigger is always enabled when the reader application triggers an inventory session. This command can be used to disable handheld trigger or program a new criteria. Applicable to Emulator Only.</summary>
    public class Command_SetStopTrigger : Command
    {
        public static String commandName = "SetStopTrigger";

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.COMMAND_SETSTOPTRIGGER;
        }
        
        /// <summary>
        /// Fifteen presence flags, one for each property. The key spelling, including mixed casing
        /// such as "DisableStoponInventoryCount" and "enableStopOnAccessCount", must match the
        /// setters and ToString exactly, or the indexer throws.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Command_SetStopTrigger()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
            // All flags start false, so a freshly built command serializes as just
            // "setstoptrigger".
            _paramPresentDict["StopOnHandHeldTrigger"]=false;
            _paramPresentDict["IgnoreHandHeldTrigger"]=false;
            _paramPresentDict["TriggerType"]=false;
            _paramPresentDict["EnableStopOntagcount"]=false;
            _paramPresentDict["DisableStopOntagcount"]=false;
            _paramPresentDict["StopTagCount"]=false;
            _paramPresentDict["EnableStopOnTimeout"]=false;
            _paramPresentDict["DisableStopOnTimeout"]=false;
            _paramPresentDict["StopTimeout"]=false;
            _paramPresentDict["EnableStopOnInventoryCount"]=false;
            _paramPresentDict["DisableStoponInventoryCount"]=false;
            _paramPresentDict["StopInventoryCount"]=false;
            _paramPresentDict["enableStopOnAccessCount"]=false;
            _paramPresentDict["DisableStopOnAccessCount"]=false;
            _paramPresentDict["StopAccessCount"]=false;
        }


        /// <summary>
        /// Switch parameter. It appears in text as a bare node and carries no value.
        /// </summary>
        private Boolean m_StopOnHandHeldTrigger; 

        public Boolean StopOnHandHeldTrigger
        {
            get
            {
                return this.m_StopOnHandHeldTrigger;
            }
            set
            {
                this.m_StopOnHandHeldTrigger = value;
                this._paramPresentDict["StopOnHandHeldTrigger"] = true;
            }
        }


        private Boolean m_IgnoreHandHeldTrigger; 

        public Boolean IgnoreHandHeldTrigger
        {
            get
            {
                return this.m_IgnoreHandHeldTrigger;
            }
            set
            {
                this.m_IgnoreHandHeldTrigger = value;
                this._paramPresentDict["IgnoreHandHeldTrigger"] = true;
            }
        }


        /// <summary>
        /// Written as its lowercase description text, but parsed from an integer value.
        /// </summary>
        private ENUM_TRIGGER_ID m_TriggerType; 

        public ENUM_TRIGGER_ID TriggerType
        {
            get
            {
                return this.m_TriggerType;
            }
            set
            {
                this.m_TriggerType = value;
                this._paramPresentDict["TriggerType"] = true;
            }
        }


        /// <summary>
        /// Enable and disable switches are independent properties. The class does not require that
        /// only one of a pair is true, so both can be set and both will be written.
        /// </summary>
        private Boolean m_EnableStopOntagcount; 

        public Boolean EnableStopOntagcount
        {
            get
            {
                return this.m_EnableStopOntagcount;
            }
            set
            {
                this.m_EnableStopOntagcount = value;
                this._paramPresentDict["EnableStopOntagcount"] = true;
            }
        }


        private Boolean m_DisableStopOntagcount; 

        public Boolean DisableStopOntagcount
        {
            get
            {
                return this.m_DisableStopOntagcount;
            }
            set
            {
                this.m_DisableStopOntagcount = value;
                this._paramPresentDict["DisableStopOntagcount"] = true;
            }
        }


        /// <summary>
        /// The tag-count limit is a long. StopTimeout and StopInventoryCount are also longs, while
        /// StopAccessCount is an int.
        /// </summary>
        private long m_StopTagCount; 

        public long StopTagCount
        {
            get
            {
                return this.m_StopTagCount;
            }
            set
            {
                this.m_StopTagCount = value;
                this._paramPresentDict["StopTagCount"] = true;
            }
        }


        private Boolean m_EnableStopOnTimeout; 

        public Boolean EnableStopOnTimeout
        {
            get
            {
                return this.m_EnableStopOnTimeout;
            }
            set
            {
                this.m_EnableStopOnTimeout = value;
                this._paramPresentDict["EnableStopOnTimeout"] = true;
            }
        }


        private Boolean m_DisableStopOnTimeout; 

        public Boolean DisableStopOnTimeout
        {
            get
            {
                return this.m_DisableStopOnTimeout;
            }
            set
            {
                this.m_DisableStopOnTimeout = value;
                this._paramPresentDict["DisableStopOnTimeout"] = true;
            }
        }


        /// <summary>
        /// Stored and written as a plain number. The class does not apply or check any unit.
        /// </summary>
        private long m_StopTimeout; 

        public long StopTimeout
        {
            get
            {
                return this.m_StopTimeout;
            }
            set
            {
                this.m_StopTimeout = value;
                this._paramPresentDict["StopTimeout"] = true;
            }
        }


        private Boolean m_EnableStopOnInventoryCount; 

        public Boolean EnableStopOnInventoryCount
        {
            get
            {
                return this.m_EnableStopOnInventoryCount;
            }
            set
            {
                this.m_EnableStopOnInventoryCount = value;
                this._paramPresentDict["EnableStopOnInventoryCount"] = true;
            }
        }


        private Boolean m_DisableStoponInventoryCount; 

        public Boolean DisableStoponInventoryCount
        {
            get
            {
                return this.m_DisableStoponInventoryCount;
            }
            set
            {
                this.m_DisableStoponInventoryCount = value;
                this._paramPresentDict["DisableStoponInventoryCount"] = true;
            }
        }


        private long m_StopInventoryCount; 

        public long StopInventoryCount
        {
            get
            {
                return this.m_StopInventoryCount;
            }
            set
            {
                this.m_StopInventoryCount = value;
                this._paramPresentDict["StopInventoryCount"] = true;
            }
        }


        private Boolean m_enableStopOnAccessCount; 

        public Boolean enableStopOnAccessCount
        {
            get
            {
                return this.m_enableStopOnAccessCount;
            }
            set
            {
                this.m_enableStopOnAccessCount = value;
                this._paramPresentDict["enableStopOnAccessCount"] = true;
            }
        }


        private Boolean m_DisableStopOnAccessCount; 

        public Boolean DisableStopOnAccessCount
        {
            get
            {
                return this.m_DisableStopOnAccessCount;
            }
            set
            {
                this.m_DisableStopOnAccessCount = value;
                this._paramPresentDict["DisableStopOnAccessCount"] = true;
            }
        }


        /// <summary>
        /// The only count limit held as an int. It is parsed with "int", not "long".
        /// </summary>
        private int m_StopAccessCount; 

        public int StopAccessCount
        {
            get
            {
                return this.m_StopAccessCount;
            }
            set
            {
                this.m_StopAccessCount = value;
                this._paramPresentDict["StopAccessCount"] = true;
            }
        }

        /// <summary>
        /// Output order follows the property order: handheld switches, trigger type, then each
        /// enable/disable/limit group in turn.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Command_SetStopTrigger.commandName.ToLower());
            
            if (_paramPresentDict["StopOnHandHeldTrigger"])
            {
                // For a true value, ".StopOnHandHeldTrigger".ToLower() gives "
                // .stoponhandheldtrigger". A present false value writes nothing.
                if (StopOnHandHeldTrigger == true)
                {
                    str.Append(" ");
                    str.Append(".StopOnHandHeldTrigger".ToLower());
                }
            }

            if (_paramPresentDict["IgnoreHandHeldTrigger"])
            {
                if (IgnoreHandHeldTrigger == true)
                {
                    str.Append(" ");
                    str.Append(".IgnoreHandHeldTrigger".ToLower());
                }
            }

            if (_paramPresentDict["TriggerType"])
            {
                str.Append(" ");
                str.Append(".TriggerType".ToLower());
                str.Append(" ");
                // Unlike the numeric limits, the trigger type is written as text from
                // ENUMUtil.GetDescription, lowercased.
                str.Append(ENUMUtil.GetDescription(TriggerType).ToLower());
            }

            if (_paramPresentDict["EnableStopOntagcount"])
            {
                if (EnableStopOntagcount == true)
                {
                    str.Append(" ");
                    str.Append(".EnableStopOntagcount".ToLower());
                }
            }

            if (_paramPresentDict["DisableStopOntagcount"])
            {
                if (DisableStopOntagcount == true)
                {
                    str.Append(" ");
                    str.Append(".DisableStopOntagcount".ToLower());
                }
            }

            // A limit is written whenever it is present, even if its matching enable switch is
            // false or unset.
            if (_paramPresentDict["StopTagCount"])
            {
                str.Append(" ");
                str.Append(".StopTagCount".ToLower());
                str.Append(" ");
                str.Append(StopTagCount);
            }

            if (_paramPresentDict["EnableStopOnTimeout"])
            {
                if (EnableStopOnTimeout == true)
                {
                    str.Append(" ");
                    str.Append(".EnableStopOnTimeout".ToLower());
                }
            }

            if (_paramPresentDict["DisableStopOnTimeout"])
            {
                if (DisableStopOnTimeout == true)
                {
                    str.Append(" ");
                    str.Append(".DisableStopOnTimeout".ToLower());
                }
            }

            if (_paramPresentDict["StopTimeout"])
            {
                str.Append(" ");
                str.Append(".StopTimeout".ToLower());
                str.Append(" ");
                str.Append(StopTimeout);
            }

            if (_paramPresentDict["EnableStopOnInventoryCount"])
            {
                if (EnableStopOnInventoryCount == true)
                {
                    str.Append(" ");
                    str.Append(".EnableStopOnInventoryCount".ToLower());
                }
            }

            if (_paramPresentDict["DisableStoponInventoryCount"])
            {
                if (DisableStoponInventoryCount == true)
                {
                    str.Append(" ");
                    str.Append(".DisableStoponInventoryCount".ToLower());
                }
            }

            if (_paramPresentDict["StopInventoryCount"])
            {
                str.Append(" ");
                str.Append(".StopInventoryCount".ToLower());
                str.Append(" ");
                str.Append(StopInventoryCount);
            }

            // The key and name differ in casing from the other groups, but ToLower makes the
            // output ".enablestoponaccesscount" like the rest.
            if (_paramPresentDict["enableStopOnAccessCount"])
            {
                if (enableStopOnAccessCount == true)
                {
                    str.Append(" ");
                    str.Append(".enableStopOnAccessCount".ToLower());
                }
            }

            if (_paramPresentDict["DisableStopOnAccessCount"])
            {
                if (DisableStopOnAccessCount == true)
                {
                    str.Append(" ");
                    str.Append(".DisableStopOnAccessCount".ToLower());
                }
            }

            if (_paramPresentDict["StopAccessCount"])
            {
                str.Append(" ");
                str.Append(".StopAccessCount".ToLower());
                str.Append(" ");
                str.Append(StopAccessCount);
            }

            return str.ToString();
        }

        public override void FromString(String str)
        {
            String value = null;
            // Everything after the first comma is ignored. The remaining text is split on '.' into
            // nodes that are searched by name.
            String[] nodes = str.Split(new Char[] { ',' })[0].Split(new Char[] { '.' });

            // Each switch is assigned true or false on every call, so after FromString all ten
            // switches are marked present. A switch that was true before becomes false when its
            // node is missing.
            if (ASCIIUtil.IsNodePresent(nodes, "StopOnHandHeldTrigger"))
                this.StopOnHandHeldTrigger = true;
            else
                this.StopOnHandHeldTrigger = false;

            if (ASCIIUtil.IsNodePresent(nodes, "IgnoreHandHeldTrigger"))
                this.IgnoreHandHeldTrigger = true;
            else
                this.IgnoreHandHeldTrigger = false;

            // If the trigger type is missing or blank, its earlier value and presence flag are
            // kept.
            value = ASCIIUtil.GetNodeValue(nodes, "TriggerType");
            if (!ASCIIUtil.isNullOrBlank(value))
            {
                // The node's value is parsed as an integer and then turned into ENUM_TRIGGER_ID
                // through ENUMUtil's integer overload.
                int i_value = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");
                this.TriggerType = ENUMUtil.GetEnumFromString<ENUM_TRIGGER_ID>(i_value);
            }

            // The three enable/disable pairs and the access-count pair are parsed with the same
            // present-means-true rule.
            if (ASCIIUtil.IsNodePresent(nodes, "EnableStopOntagcount"))
                this.EnableStopOntagcount = true;
            else
                this.EnableStopOntagcount = false;

            if (ASCIIUtil.IsNodePresent(nodes, "DisableStopOntagcount"))
                this.DisableStopOntagcount = true;
            else
                this.DisableStopOntagcount = false;

            // The limit is only assigned when a value is present. Otherwise the previous number
            // and flag stay as they were.
            value = ASCIIUtil.GetNodeValue(nodes, "StopTagCount");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.StopTagCount = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            if (ASCIIUtil.IsNodePresent(nodes, "EnableStopOnTimeout"))
                this.EnableStopOnTimeout = true;
            else
                this.EnableStopOnTimeout = false;

            if (ASCIIUtil.IsNodePresent(nodes, "DisableStopOnTimeout"))
                this.DisableStopOnTimeout = true;
            else
                this.DisableStopOnTimeout = false;

            // Parsed as a long, like the tag-count limit.
            value = ASCIIUtil.GetNodeValue(nodes, "StopTimeout");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.StopTimeout = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            if (ASCIIUtil.IsNodePresent(nodes, "EnableStopOnInventoryCount"))
                this.EnableStopOnInventoryCount = true;
            else
                this.EnableStopOnInventoryCount = false;

            if (ASCIIUtil.IsNodePresent(nodes, "DisableStoponInventoryCount"))
                this.DisableStoponInventoryCount = true;
            else
                this.DisableStoponInventoryCount = false;

            value = ASCIIUtil.GetNodeValue(nodes, "StopInventoryCount");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.StopInventoryCount = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            // The name searched for here is spelled with a lowercase leading "e", matching its
            // dictionary key.
            if (ASCIIUtil.IsNodePresent(nodes, "enableStopOnAccessCount"))
                this.enableStopOnAccessCount = true;
            else
                this.enableStopOnAccessCount = false;

            if (ASCIIUtil.IsNodePresent(nodes, "DisableStopOnAccessCount"))
                this.DisableStopOnAccessCount = true;
            else
                this.DisableStopOnAccessCount = false;

            // The access-count limit is parsed with "int", matching its int property.
            value = ASCIIUtil.GetNodeValue(nodes, "StopAccessCount");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.StopAccessCount = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");
        }

    }
}
