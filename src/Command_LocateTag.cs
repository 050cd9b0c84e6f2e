/*
 * Builds and parses the text form of a tag-locating command that has two optional parameters: a
 * short version and an EPC byte array. Each property setter marks its parameter as present in a
 * shared dictionary. ToString writes only the marked parameters after the lowercase command name.
 * FromString reads the same names back through ASCIIUtil and assigns them through the setters, so
 * parsed parameters also become present.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /// <summary>Command_LocateTag</summary>
    ///<summary>This command Locates the Tag.Provides the visual as well as sound indication of tag's proximity. Applicable to Emulator Only.</summary>
    public class Command_LocateTag : Command
    {
        public static String commandName = "LocateTag";

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.NON_CONFIG;
        }
        
        /// <summary>
        /// Presence flags keyed by parameter name. Both keys start false, and a setter turns its
        /// key true for good, because nothing in the class sets a flag back to false.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Command_LocateTag()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
            _paramPresentDict["version"]=false;
            _paramPresentDict["epc"]=false;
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


        private byte[] m_epc; 

        public byte[] epc
        {
            get
            {
                return this.m_epc;
            }
            set
            {
                this.m_epc = value;
                this._paramPresentDict["epc"] = true;
            }
        }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Command_LocateTag.commandName.ToLower());
            
            // An unset parameter is left out of the text completely instead of being written as 0
            // or null.
            if (_paramPresentDict["version"])
            {
                str.Append(" ");
                str.Append(".version".ToLower());
                str.Append(" ");
                str.Append(version);
            }

            if (_paramPresentDict["epc"])
            {
                str.Append(" ");
                str.Append(".epc".ToLower());
                str.Append(" ");
                str.Append(ASCIIUtil.ConvertArrayToString(epc, "byteArray", "Hex"));
            }

            return str.ToString();
        }

        public override void FromString(String str)
        {
            String value = null;
            // Only the text before the first comma is parsed. Splitting on '.' turns "locatetag
            // .version 2" into the nodes "locatetag " and "version 2". A parameter whose value is
            // missing or blank keeps its earlier value and presence flag.
            String[] nodes = str.Split(new Char[] { ',' })[0].Split(new Char[] { '.' });
            
            value = ASCIIUtil.GetNodeValue(nodes, "version");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.version = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = ASCIIUtil.GetNodeValue(nodes, "epc");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.epc = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

        }

    }
}
