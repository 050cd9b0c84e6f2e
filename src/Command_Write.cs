/*
 * Models a write command that is written to and read back from a dot-separated text line. Setters
 * store a value and mark it in _paramPresentDict, and ToString emits only the marked fields after
 * the name and any nested config text. Data goes out through ASCIIUtil.ConvertArrayToString with
 * "byteArray" and "Hex" and comes back through ParseArrayFromString with the same two arguments.
 * DoBlockWrite is a bare flag: it is written only when true and, on parsing, set by whether its
 * node is present.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace BELMEZA
{
    public class Command_Write : Command
    {
        public static string commandName = "Write";
        /// <summary>
        /// Keys must match the literals used in the setters and ToString, which indexes them
        /// directly.
        /// </summary>
        Dictionary<string, bool> _paramPresentDict;   // <parameterName, isPresent> - used for serialize/de-serialize
        public Command_Write()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            // All fields start unmarked, so an untouched command serializes to "write" alone.
            _paramPresentDict["Password"] = false;
            _paramPresentDict["Bank"] = false;
            _paramPresentDict["Offset"] = false;
            _paramPresentDict["Data"] = false;
            _paramPresentDict["DoBlockWrite"] = false;
            _paramPresentDict["CriteriaIndex"] = false;
        }
        string m_Password;
        public string Password
        {
            get { return m_Password; }
            // Appended unlowercased by ToString, so the password's case survives the round trip.
            set { m_Password = value;  _paramPresentDict["Password"] = true; }
        }
        ENUM_MEMORY_BANK m_Bank;
        public ENUM_MEMORY_BANK Bank
        {
            get { return m_Bank; }
            set { m_Bank = value;  _paramPresentDict["Bank"] = true; }
        }
        short m_Offset;
        public short Offset
        {
            get { return m_Offset; }
            set { m_Offset = value;  _paramPresentDict["Offset"] = true; }
        }
        byte[] m_Data;
        public byte[] Data
        {
            get { return m_Data; }
            // The array reference is stored as given, so later changes made through the caller's
            // reference show up in ToString output.
            set { m_Data = value;  _paramPresentDict["Data"] = true; }
        }
        bool m_DoBlockWrite;
        public bool DoBlockWrite
        {
            get { return m_DoBlockWrite; }
            // Assigning false still marks the flag present, but ToString writes nothing for false,
            // so only true ever reaches the text.
            set { m_DoBlockWrite = value;  _paramPresentDict["DoBlockWrite"] = true; }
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
            return COMMAND_TYPE.COMMAND_WRITE;
        }
        /// <summary>
        /// to string function for command class
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // With Offset 2, DoBlockWrite true and CriteriaIndex 0 set, the result is "write
            // .offset 2 .doblockwrite .criteriaindex 0"; a flag has no value token after its name.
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
                sb.Append(Password);
            }
            if(_paramPresentDict["Bank"])
            {
                sb.Append(" " + (".Bank").ToLower() + " ");
                // Written as the lowercased description text, which FromString later looks up as a
                // string.
                sb.Append(ENUMUtil.GetDescription(Bank).ToLower());
            }
            if(_paramPresentDict["Offset"])
            {
                sb.Append(" " + (".Offset").ToLower() + " ");
                sb.Append(Offset);
            }
            if(_paramPresentDict["Data"])
            {
                sb.Append(" " + (".Data").ToLower() + " ");
                // The bytes are turned into text by ConvertArrayToString using the same
                // "byteArray" and "Hex" arguments that FromString passes to ParseArrayFromString.
                sb.Append(ASCIIUtil.ConvertArrayToString(Data, "byteArray", "Hex"));
            }
            if(_paramPresentDict["DoBlockWrite"])
            {
                if (DoBlockWrite)
                {
                    sb.Append(" " + (".DoBlockWrite").ToLower());
                }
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
            // The nested configs receive the full string, including anything after the first
            // comma, and are replaced on every call.
            ReportConfig = new Param_ReportConfig();
            ReportConfig.FromString(str);
            AccessConfig = new Param_AccessConfig();
            AccessConfig.FromString(str);
            // An absent or blank node leaves the field and its presence flag as they were.
            its_value = ASCIIUtil.GetNodeValue(arr, "Password");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    Password = its_value;
            }
             
            its_value = ASCIIUtil.GetNodeValue(arr, "Bank");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    string desc = (string)ASCIIUtil.ParseValueTypeFromString(its_value, "String", "");
                    Bank = ENUMUtil.GetEnumFromString<ENUM_MEMORY_BANK>(desc);
                    
            }
            its_value = ASCIIUtil.GetNodeValue(arr, "Offset");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    Offset = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
            its_value = ASCIIUtil.GetNodeValue(arr, "Data");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    // Decoded with the same "byteArray" and "Hex" arguments that ToString uses for
                    // encoding.
                    Data = (byte[])ASCIIUtil.ParseArrayFromString(its_value, "byteArray", "Hex");
            }
             
            // If this was an array of 1 or 0 element and we cannot find this node, then trying to de-serialize it a simple 'false' as no valid indication was available.
            // If this was an array of 2 elements and we cannot find this node, then it is simply presence of this property is deciding de-serialized bool value without a valid indication.
            // Typically we are relying on the fact that the ToString() function will not emit the boolean property if its false. The default value is false anyway.
            if (ASCIIUtil.IsNodePresent(arr, "DoBlockWrite")) 
            {
                    // Both branches assign, so after FromString the flag is always marked present;
                    // ToString still emits it only when it is true.
                    DoBlockWrite = true;  
            }
            else
            {
                DoBlockWrite = false;
            }
             
            // Parsed last and only when its node text is not blank.
            its_value = ASCIIUtil.GetNodeValue(arr, "CriteriaIndex");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    CriteriaIndex = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
        }
    }
}
