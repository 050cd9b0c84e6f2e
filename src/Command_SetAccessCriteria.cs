/*
 * Builds and parses the text form of a command that carries a list of access-criteria records,
 * each describing up to two tag-matching filters. Command_SetAccessCriteria holds the records in a
 * public array. Its ToString appends each record's own text after the command name. Its FromString
 * splits the input into per-record strings and hands each one to a fresh Param_Accesscriteria.
 * Param_Accesscriteria works like the single-level commands: its setters mark parameters present
 * in a dictionary, its ToString writes only the marked ones, and its FromString reads them back
 * through ASCIIUtil and ENUMUtil.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /// <summary>Command_SetAccessCriteria</summary>
    ///<summary>This command can be used to set the criteria for matching tags in the inventory in the log and/or report mode for the Access Management Feature. Applicable to Emulator Only.</summary>
    public class Command_SetAccessCriteria : Command
    {
        public static String commandName = "SetAccessCriteria";

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.COMMAND_SETACCESSCRITERIA;
        }
        
        /// <summary>
        /// Starts empty. The ToString and FromString below work from the Accesscriteria array, not
        /// from presence flags.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Command_SetAccessCriteria()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
        }


        /// <summary>
        /// Callers may leave this null or put null entries in it. ToString skips both cases, so a
        /// null array produces just "setaccesscriteria".
        /// </summary>
        public Param_Accesscriteria[] Accesscriteria; //param_record

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Command_SetAccessCriteria.commandName.ToLower());
            // With two records the result looks like "setaccesscriteria .accesscriteria
            // .filter1maskbank ... .accesscriteria .filter2data ...". Each record's text already
            // begins with its own lowercase name, so only " ." is added in front of it.
            if (Accesscriteria != null)
            {
                for (int i=0, arrayLen = Accesscriteria.Length; i < arrayLen; i++)
                {
                    // A null slot is skipped without leaving a marker, so the parsed list can be
                    // shorter than the original array.
                    if (Accesscriteria[i] != null)
                        str.Append(" ." + Accesscriteria[i].ToString());
                }
            }
            return str.ToString();
        }

        public override void FromString(String str)
        {
            // Each returned string holds the text of one record.
            String[] reqStrings = ASCIIUtil.GetNodes(str, "Accesscriteria");

            // If nothing or only the command name comes back, the existing Accesscriteria array is
            // kept unchanged rather than cleared.
            if (reqStrings != null && reqStrings.Length > 1)
            {
                this.Accesscriteria = new Param_Accesscriteria[reqStrings.Length - 1];
                // Element 0 is the command name, so the record count is one less. For example,
                // three strings produce a two-element array filled from strings 1 and 2.
                for (int i=1 ; i<reqStrings.Length ; i++) //skip first node as it is command name
                {
                    this.Accesscriteria[i - 1] = new Param_Accesscriteria();
                    this.Accesscriteria[i - 1].FromString(reqStrings[i]);
                }
            }
        }
    }
    
    /// <summary>
    /// One matching record with two parallel filter groups, filter1 and filter2. Each group has
    /// seven settings: a memory bank, a start position, data and mask byte arrays, a match length,
    /// and do-match and no-match switches. It does not derive from Command. Its FromString is
    /// called for each record by Command_SetAccessCriteria.FromString.
    /// </summary>
    public class Param_Accesscriteria
    {
        public static String commandName = "Accesscriteria";
        
        /// <summary>
        /// Holds one presence flag for each of the fourteen settings. ToString checks these flags,
        /// so a setting that was never assigned is not written.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Param_Accesscriteria()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
            // Keys must match the strings used in the setters and in ToString exactly, because the
            // indexer throws for an unknown key.
            _paramPresentDict["filter1maskbank"]=false;
            _paramPresentDict["filter1maskstartpos"]=false;
            _paramPresentDict["filter1data"]=false;
            _paramPresentDict["filter1mask"]=false;
            _paramPresentDict["filter1matchlength"]=false;
            _paramPresentDict["filter1domatch"]=false;
            _paramPresentDict["filter1nomatch"]=false;
            _paramPresentDict["filter2maskbank"]=false;
            _paramPresentDict["filter2maskstartpos"]=false;
            _paramPresentDict["filter2data"]=false;
            _paramPresentDict["filter2mask"]=false;
            _paramPresentDict["filter2matchlength"]=false;
            _paramPresentDict["filter2domatch"]=false;
            _paramPresentDict["filter2nomatch"]=false;
        }


        /// <summary>
        /// Written as the enum's description text, lowercased, and read back by name through
        /// ENUMUtil.GetEnumFromString.
        /// </summary>
        private ENUM_MEMORY_BANK m_filter1maskbank; 

        public ENUM_MEMORY_BANK filter1maskbank
        {
            get
            {
                return this.m_filter1maskbank;
            }
            set
            {
                this.m_filter1maskbank = value;
                this._paramPresentDict["filter1maskbank"] = true;
            }
        }


        /// <summary>
        /// Plain short, written in decimal by StringBuilder.Append.
        /// </summary>
        private short m_filter1maskstartpos; 

        public short filter1maskstartpos
        {
            get
            {
                return this.m_filter1maskstartpos;
            }
            set
            {
                this.m_filter1maskstartpos = value;
                this._paramPresentDict["filter1maskstartpos"] = true;
            }
        }


        /// <summary>
        /// Written and parsed as hexadecimal text through ASCIIUtil using the "byteArray"/"Hex"
        /// format. filter1mask uses the same format.
        /// </summary>
        private byte[] m_filter1data; 

        public byte[] filter1data
        {
            get
            {
                return this.m_filter1data;
            }
            set
            {
                this.m_filter1data = value;
                this._paramPresentDict["filter1data"] = true;
            }
        }


        private byte[] m_filter1mask; 

        public byte[] filter1mask
        {
            get
            {
                return this.m_filter1mask;
            }
            set
            {
                this.m_filter1mask = value;
                this._paramPresentDict["filter1mask"] = true;
            }
        }


        /// <summary>
        /// Short integer, written and read the same way as the start position.
        /// </summary>
        private short m_filter1matchlength; 

        public short filter1matchlength
        {
            get
            {
                return this.m_filter1matchlength;
            }
            set
            {
                this.m_filter1matchlength = value;
                this._paramPresentDict["filter1matchlength"] = true;
            }
        }


        /// <summary>
        /// A switch rather than a valued parameter. In text it is a bare ".filter1domatch" node
        /// with no value after it.
        /// </summary>
        private Boolean m_filter1domatch; 

        public Boolean filter1domatch
        {
            get
            {
                return this.m_filter1domatch;
            }
            set
            {
                this.m_filter1domatch = value;
                this._paramPresentDict["filter1domatch"] = true;
            }
        }


        private Boolean m_filter1nomatch; 

        public Boolean filter1nomatch
        {
            get
            {
                return this.m_filter1nomatch;
            }
            set
            {
                this.m_filter1nomatch = value;
                this._paramPresentDict["filter1nomatch"] = true;
            }
        }


        private ENUM_MEMORY_BANK m_filter2maskbank; 

        public ENUM_MEMORY_BANK filter2maskbank
        {
            get
            {
                return this.m_filter2maskbank;
            }
            set
            {
                this.m_filter2maskbank = value;
                this._paramPresentDict["filter2maskbank"] = true;
            }
        }


        private short m_filter2maskstartpos; 

        public short filter2maskstartpos
        {
            get
            {
                return this.m_filter2maskstartpos;
            }
            set
            {
                this.m_filter2maskstartpos = value;
                this._paramPresentDict["filter2maskstartpos"] = true;
            }
        }


        private byte[] m_filter2data; 

        public byte[] filter2data
        {
            get
            {
                return this.m_filter2data;
            }
            set
            {
                this.m_filter2data = value;
                this._paramPresentDict["filter2data"] = true;
            }
        }


        private byte[] m_filter2mask; 

        public byte[] filter2mask
        {
            get
            {
                return this.m_filter2mask;
            }
            set
            {
                this.m_filter2mask = value;
                this._paramPresentDict["filter2mask"] = true;
            }
        }


        private short m_filter2matchlength; 

        public short filter2matchlength
        {
            get
            {
                return this.m_filter2matchlength;
            }
            set
            {
                this.m_filter2matchlength = value;
                this._paramPresentDict["filter2matchlength"] = true;
            }
        }


        private Boolean m_filter2domatch; 

        public Boolean filter2domatch
        {
            get
            {
                return this.m_filter2domatch;
            }
            set
            {
                this.m_filter2domatch = value;
                this._paramPresentDict["filter2domatch"] = true;
            }
        }


        private Boolean m_filter2nomatch; 

        public Boolean filter2nomatch
        {
            get
            {
                return this.m_filter2nomatch;
            }
            set
            {
                this.m_filter2nomatch = value;
                this._paramPresentDict["filter2nomatch"] = true;
            }
        }

        /// <summary>
        /// Settings are written in a fixed order: all filter1 settings first, then all filter2
        /// settings. Within each group the order is bank, start position, data, mask, match length,
        /// do-match, no-match.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Param_Accesscriteria.commandName.ToLower());
            
            if (_paramPresentDict["filter1maskbank"])
            {
                str.Append(" ");
                str.Append(".filter1maskbank".ToLower());
                str.Append(" ");
                // ENUMUtil.GetDescription supplies the text, which is lowercased before it is
                // appended.
                str.Append(ENUMUtil.GetDescription(filter1maskbank).ToLower());
            }

            if (_paramPresentDict["filter1maskstartpos"])
            {
                str.Append(" ");
                str.Append(".filter1maskstartpos".ToLower());
                str.Append(" ");
                str.Append(filter1maskstartpos);
            }

            if (_paramPresentDict["filter1data"])
            {
                str.Append(" ");
                str.Append(".filter1data".ToLower());
                str.Append(" ");
                // The byte array is turned into text by ASCIIUtil in hex form. This is the reverse
                // of the ParseArrayFromString call in FromString.
                str.Append(ASCIIUtil.ConvertArrayToString(filter1data, "byteArray", "Hex"));
            }

            if (_paramPresentDict["filter1mask"])
            {
                str.Append(" ");
                str.Append(".filter1mask".ToLower());
                str.Append(" ");
                str.Append(ASCIIUtil.ConvertArrayToString(filter1mask, "byteArray", "Hex"));
            }

            if (_paramPresentDict["filter1matchlength"])
            {
                str.Append(" ");
                str.Append(".filter1matchlength".ToLower());
                str.Append(" ");
                str.Append(filter1matchlength);
            }

            if (_paramPresentDict["filter1domatch"])
            {
                // A switch is written only when it is both present and true. A present false value
                // writes nothing, which reads back as false because FromString treats an absent
                // node as false.
                if (filter1domatch == true)
                {
                    str.Append(" ");
                    str.Append(".filter1domatch".ToLower());
                }
            }

            if (_paramPresentDict["filter1nomatch"])
            {
                if (filter1nomatch == true)
                {
                    str.Append(" ");
                    str.Append(".filter1nomatch".ToLower());
                }
            }

            // The filter2 group repeats the filter1 formatting exactly, with its own keys.
            if (_paramPresentDict["filter2maskbank"])
            {
                str.Append(" ");
                str.Append(".filter2maskbank".ToLower());
                str.Append(" ");
                str.Append(ENUMUtil.GetDescription(filter2maskbank).ToLower());
            }

            if (_paramPresentDict["filter2maskstartpos"])
            {
                str.Append(" ");
                str.Append(".filter2maskstartpos".ToLower());
                str.Append(" ");
                str.Append(filter2maskstartpos);
            }

            if (_paramPresentDict["filter2data"])
            {
                str.Append(" ");
                str.Append(".filter2data".ToLower());
                str.Append(" ");
                str.Append(ASCIIUtil.ConvertArrayToString(filter2data, "byteArray", "Hex"));
            }

            if (_paramPresentDict["filter2mask"])
            {
                str.Append(" ");
                str.Append(".filter2mask".ToLower());
                str.Append(" ");
                str.Append(ASCIIUtil.ConvertArrayToString(filter2mask, "byteArray", "Hex"));
            }

            if (_paramPresentDict["filter2matchlength"])
            {
                str.Append(" ");
                str.Append(".filter2matchlength".ToLower());
                str.Append(" ");
                str.Append(filter2matchlength);
            }

            // Same switch rule as filter1: written only when present and true.
            if (_paramPresentDict["filter2domatch"])
            {
                if (filter2domatch == true)
                {
                    str.Append(" ");
                    str.Append(".filter2domatch".ToLower());
                }
            }

            if (_paramPresentDict["filter2nomatch"])
            {
                if (filter2nomatch == true)
                {
                    str.Append(" ");
                    str.Append(".filter2nomatch".ToLower());
                }
            }

            return str.ToString();
        }


        public void FromString(String str)
        {
            String value = null;
            // As in the commands, only the text before the first comma is used, and '.' separates
            // the nodes. So one record's string must hold all of its settings before any comma.
            String[] nodes = str.Split(new Char[] { ',' })[0].Split(new Char[] { '.' });

            
            value = ASCIIUtil.GetNodeValue(nodes, "filter1maskbank");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter1maskbank = ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>((String)ASCIIUtil.ParseValueTypeFromString(value, "String"));

            value = ASCIIUtil.GetNodeValue(nodes, "filter1maskstartpos");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter1maskstartpos = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = ASCIIUtil.GetNodeValue(nodes, "filter1data");
            // A blank value leaves the earlier array and its presence flag as they were.
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter1data = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = ASCIIUtil.GetNodeValue(nodes, "filter1mask");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter1mask = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = ASCIIUtil.GetNodeValue(nodes, "filter1matchlength");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter1matchlength = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            // Unlike the valued settings, every switch is always assigned. After FromString, all
            // four switches are marked present, and each is true or false depending only on
            // whether its node appears.
            if (ASCIIUtil.IsNodePresent(nodes, "filter1domatch"))
                this.filter1domatch = true;
            else
                this.filter1domatch = false;

            if (ASCIIUtil.IsNodePresent(nodes, "filter1nomatch"))
                this.filter1nomatch = true;
            else
                this.filter1nomatch = false;

            value = ASCIIUtil.GetNodeValue(nodes, "filter2maskbank");
            // The filter2 settings are parsed in the same way and order as filter1.
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter2maskbank = ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>((String)ASCIIUtil.ParseValueTypeFromString(value, "String"));

            value = ASCIIUtil.GetNodeValue(nodes, "filter2maskstartpos");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter2maskstartpos = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = ASCIIUtil.GetNodeValue(nodes, "filter2data");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter2data = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = ASCIIUtil.GetNodeValue(nodes, "filter2mask");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter2mask = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = ASCIIUtil.GetNodeValue(nodes, "filter2matchlength");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.filter2matchlength = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            // The same rule applies here: being absent means false, and the switch is marked
            // present either way.
            if (ASCIIUtil.IsNodePresent(nodes, "filter2domatch"))
                this.filter2domatch = true;
            else
                this.filter2domatch = false;

            if (ASCIIUtil.IsNodePresent(nodes, "filter2nomatch"))
                this.filter2nomatch = true;
            else
                this.filter2nomatch = false;

        }

    }
}
