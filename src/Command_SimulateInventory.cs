/*
 * Builds and parses the text form of an inventory-simulation command with three optional numbers:
 * version and mode as shorts, and readrate as an int. Each setter marks its parameter present in a
 * shared dictionary. ToString writes only the marked parameters after "simulateinventory", in the
 * order version, mode, readrate. FromString reads each one back through ASCIIUtil and assigns it
 * through its setter.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /// <summary>Command_SimulateInventory</summary>
    ///<summary>This command Simulates the Inventory Operations. It Simulates SimulateInventory. Applicable to Emulator Only. </summary>
    public class Command_SimulateInventory : Command
    {
        public static String commandName = "SimulateInventory";

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.NON_CONFIG;
        }
        
        /// <summary>
        /// Three presence flags, all false at first. Once assigned, a parameter stays marked
        /// present.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Command_SimulateInventory()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
            _paramPresentDict["version"]=false;
            _paramPresentDict["mode"]=false;
            _paramPresentDict["readrate"]=false;
        }


        private short m_version; 

        public short version
        {
            get
            {
                return this.m_version;
            }
            set
            {
                this.m_version = value;
                this._paramPresentDict["version"] = true;
            }
        }


        private short m_mode; 

        public short mode
        {
            get
            {
                return this.m_mode;
            }
            set
            {
                this.m_mode = value;
                this._paramPresentDict["mode"] = true;
            }
        }


        private int m_readrate; 

        public int readrate
        {
            get
            {
                return this.m_readrate;
            }
            set
            {
                this.m_readrate = value;
                this._paramPresentDict["readrate"] = true;
            }
        }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Command_SimulateInventory.commandName.ToLower());
            
            // For example, with only mode set to 1 the result is "simulateinventory .mode 1". The
            // unset version and readrate are left out.
            if (_paramPresentDict["version"])
            {
                str.Append(" ");
                str.Append(".version".ToLower());
                str.Append(" ");
                str.Append(version);
            }

            if (_paramPresentDict["mode"])
            {
                str.Append(" ");
                str.Append(".mode".ToLower());
                str.Append(" ");
                str.Append(mode);
            }

            if (_paramPresentDict["readrate"])
            {
                str.Append(" ");
                str.Append(".readrate".ToLower());
                str.Append(" ");
                str.Append(readrate);
            }

            return str.ToString();
        }

        public override void FromString(String str)
        {
            String value = null;
            // Only the segment before the first comma is parsed. A parameter that is absent or
            // blank keeps its current value and flag, so repeated calls on one instance build up
            // values.
            String[] nodes = str.Split(new Char[] { ',' })[0].Split(new Char[] { '.' });
            
            value = ASCIIUtil.GetNodeValue(nodes, "version");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.version = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = ASCIIUtil.GetNodeValue(nodes, "mode");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.mode = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            // Unlike version and mode, readrate is parsed with "int".
            value = ASCIIUtil.GetNodeValue(nodes, "readrate");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.readrate = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

        }

    }
}
