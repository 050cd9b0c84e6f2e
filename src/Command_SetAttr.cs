/*
 * Builds and parses the text form of a command that sets a simulated tag attribute. It has four
 * optional parameters: three integers named attnum, attvalue and offset, and a string named
 * atttype. Each setter marks its parameter present in a dictionary. ToString writes only the
 * marked parameters after "setattr", in the fixed order attnum, atttype, attvalue, offset.
 * FromString fills the parameters back from ASCIIUtil node lookups.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /// <summary>Command_SetAttr</summary>
    ///<summary>This command sets simulated Tag Attribute.Currently it supports only persistence. Applicable to Emulator Only. </summary>
    public class Command_SetAttr : Command
    {
        public static String commandName = "SetAttr";

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.COMMAND_SETATTR;
        }
        
        /// <summary>
        /// One presence flag for each of the four parameters. A flag becomes true on the first
        /// assignment and stays true.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Command_SetAttr()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
            _paramPresentDict["attnum"]=false;
            _paramPresentDict["atttype"]=false;
            _paramPresentDict["attvalue"]=false;
            _paramPresentDict["offset"]=false;
        }


        private int m_attnum; 

        public int attnum
        {
            get
            {
                return this.m_attnum;
            }
            set
            {
                this.m_attnum = value;
                this._paramPresentDict["attnum"] = true;
            }
        }


        /// <summary>
        /// The only parameter kept as raw text. It is not validated or converted on the way in or
        /// out.
        /// </summary>
        private string m_atttype; 

        public string atttype
        {
            get
            {
                return this.m_atttype;
            }
            set
            {
                this.m_atttype = value;
                this._paramPresentDict["atttype"] = true;
            }
        }


        private int m_attvalue; 

        public int attvalue
        {
            get
            {
                return this.m_attvalue;
            }
            set
            {
                this.m_attvalue = value;
                this._paramPresentDict["attvalue"] = true;
            }
        }


        private int m_offset; 

        public int offset
        {
            get
            {
                return this.m_offset;
            }
            set
            {
                this.m_offset = value;
                this._paramPresentDict["offset"] = true;
            }
        }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Command_SetAttr.commandName.ToLower());
            
            if (_paramPresentDict["attnum"])
            {
                str.Append(" ");
                str.Append(".attnum".ToLower());
                str.Append(" ");
                str.Append(attnum);
            }

            if (_paramPresentDict["atttype"])
            {
                str.Append(" ");
                str.Append(".atttype".ToLower());
                str.Append(" ");
                // The string is appended as is. If the property was set to null, StringBuilder
                // appends nothing, leaving ".atttype" followed by a bare space.
                str.Append(atttype);
            }

            if (_paramPresentDict["attvalue"])
            {
                str.Append(" ");
                str.Append(".attvalue".ToLower());
                str.Append(" ");
                str.Append(attvalue);
            }

            if (_paramPresentDict["offset"])
            {
                str.Append(" ");
                str.Append(".offset".ToLower());
                str.Append(" ");
                str.Append(offset);
            }

            return str.ToString();
        }

        public override void FromString(String str)
        {
            String value = null;
            // Only the segment before the first comma is parsed. Nodes are the '.'-separated
            // pieces of that segment.
            String[] nodes = str.Split(new Char[] { ',' })[0].Split(new Char[] { '.' });
            
            value = ASCIIUtil.GetNodeValue(nodes, "attnum");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.attnum = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = ASCIIUtil.GetNodeValue(nodes, "atttype");
            // The looked-up text is stored directly without a type conversion. The three integer
            // parameters go through ParseValueTypeFromString with "int".
            if (!ASCIIUtil.isNullOrBlank(value))
                this.atttype = value;

            value = ASCIIUtil.GetNodeValue(nodes, "attvalue");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.attvalue = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = ASCIIUtil.GetNodeValue(nodes, "offset");
            if (!ASCIIUtil.isNullOrBlank(value))
                this.offset = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

        }

    }
}
