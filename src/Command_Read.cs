/*
 * Models a read command that is written to and read back from a dot-separated text line. Setters
 * store a value and mark it in _paramPresentDict. ToString writes the command name, any nested
 * ReportConfig and AccessConfig text, and then only the marked fields. FromString recreates both
 * nested configs from the full string and assigns only fields whose node value is not blank, so
 * fields missing from the text stay unmarked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace BELMEZA
{
    public class Command_Read : Command
    {
        public static string commandName = "Read";
        /// <summary>
        /// Keys must match the literals used in the setters and ToString, which indexes them
        /// directly.
        /// </summary>
        Dictionary<string, bool> _paramPresentDict;   // <parameterName, isPresent> - used for serialize/de-serialize
        public Command_Read()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            // All fields start unmarked, so an untouched command serializes to "read" alone.
            _paramPresentDict["Password"] = false;
            _paramPresentDict["Bank"] = false;
            _paramPresentDict["Offset"] = false;
            _paramPresentDict["Length"] = false;
            _paramPresentDict["CriteriaIndex"] = false;
        }
        string m_Password;
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value;  _paramPresentDict["Password"] = true; }
        }
        ENUM_MEMORY_BANK m_Bank;
        public ENUM_MEMORY_BANK Bank
        {
            get { return m_Bank; }
            // No value is rejected here, and assigning marks the bank present even if it equals
            // the enum's default.
            set { m_Bank = value;  _paramPresentDict["Bank"] = true; }
        }
        short m_Offset;
        public short Offset
        {
            get { return m_Offset; }
            set { m_Offset = value;  _paramPresentDict["Offset"] = true; }
        }
        short m_Length;
        public short Length
        {
            get { return m_Length; }
            set { m_Length = value;  _paramPresentDict["Length"] = true; }
        }
        short m_CriteriaIndex;
        public short CriteriaIndex
        {
            get { return m_CriteriaIndex; }
            set { m_CriteriaIndex = value;  _paramPresentDict["CriteriaIndex"] = true; }
        }
        /// <summary>
        /// Null until assigned or until FromString creates them; ToString skips them while null.
        /// </summary>
        public Param_ReportConfig ReportConfig;
        public Param_AccessConfig AccessConfig;

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.COMMAND_READ;
        }
        /// <summary>
        /// to string function for command class
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // With only Offset 4 and Length 2 set, the result is "read .offset 4 .length 2".
            StringBuilder sb = new StringBuilder();
            sb.Append(commandName.ToLower());            
            if (ReportConfig != null)
            {
                sb.Append(ReportConfig.ToString().ToLower());
            }
            if (AccessConfig != null)
            {
                sb.Append(AccessConfig.ToString().ToLower());
            }
            if(_paramPresentDict["Password"])
            {
                sb.Append(" " + (".Password").ToLower() + " ");
                // Appended as given, not lowercased, so the password's case is kept.
                sb.Append(Password);
            }
            if(_paramPresentDict["Bank"])
            {
                sb.Append(" " + (".Bank").ToLower() + " ");
                // The bank is written as its lowercased description text, and FromString reads it
                // back as a string and looks up the enum by that text.
                sb.Append(ENUMUtil.GetDescription(Bank).ToLower());
            }
            if(_paramPresentDict["Offset"])
            {
                sb.Append(" " + (".Offset").ToLower() + " ");
                sb.Append(Offset);
            }
            if(_paramPresentDict["Length"])
            {
                sb.Append(" " + (".Length").ToLower() + " ");
                sb.Append(Length);
            }
            if(_paramPresentDict["CriteriaIndex"])
            {
                sb.Append(" " + (".CriteriaIndex").ToLower() + " ");
                sb.Append(CriteriaIndex);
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
            string its_value = null;
            //split out the class name section
            string[] arr = str.Split(',')[0].Split('.');            
            // Only the text before the first comma is split on dots, so "read .offset 4 .length 2"
            // gives "read ", "offset 4 " and "length 2". The nested configs split the full string
            // themselves.
            ReportConfig = new Param_ReportConfig();
            ReportConfig.FromString(str);
            AccessConfig = new Param_AccessConfig();
            AccessConfig.FromString(str);
            // An absent or blank node leaves the field untouched, so its presence flag also stays
            // as it was.
            its_value = ASCIIUtil.GetNodeValue(arr, "Password");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    Password = its_value;
            }
             
            its_value = ASCIIUtil.GetNodeValue(arr, "Bank");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    // Unlike the numeric fields, the bank node is parsed as a string and matched
                    // to the enum by its description.
                    string desc = (string)ASCIIUtil.ParseValueTypeFromString(its_value, "String", "");
                    Bank = ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>(desc);
                    
            }
            its_value = ASCIIUtil.GetNodeValue(arr, "Offset");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    Offset = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
            its_value = ASCIIUtil.GetNodeValue(arr, "Length");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    Length = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
            // Parsed as a short, the same way as Offset and Length.
            its_value = ASCIIUtil.GetNodeValue(arr, "CriteriaIndex");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    CriteriaIndex = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
        }
    }
}
