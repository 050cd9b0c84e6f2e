/*
 * Models a lock command that is written to and read back from a dot-separated text line. Each
 * setter stores its value and marks the field in _paramPresentDict. ToString emits only marked
 * fields, so a field that was never assigned is left out of the text. FromString rebuilds the
 * nested ReportConfig and AccessConfig from the whole string and assigns only fields whose node
 * value is not blank, which keeps unsent fields unmarked. The five permission setters reject
 * ENUM_ACCESS_PERMISSIONS.UNKNOWN by throwing, both for direct callers and during parsing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace BELMEZA
{
    public class Command_Lock : Command
    {
        /// <summary>
        /// Lowercased and written as the first token of ToString output; FromString never reads it.
        /// </summary>
        public static string commandName = "Lock";
        /// <summary>
        /// Keys here must match the literal keys used in the setters and in ToString, because
        /// ToString indexes the dictionary directly and would throw KeyNotFoundException for a key
        /// that was never added.
        /// </summary>
        Dictionary<string, bool> _paramPresentDict;   // <parameterName, isPresent> - used for serialize/de-serialize
        public Command_Lock()
        {
            _paramPresentDict = new Dictionary<string, bool>();
            // Every field starts unmarked, so a fresh command serializes to just its name plus any
            // nested config text.
            _paramPresentDict["Password"] = false;
            _paramPresentDict["KillPwd"] = false;
            _paramPresentDict["AccessPwd"] = false;
            _paramPresentDict["EpcMem"] = false;
            _paramPresentDict["TidMem"] = false;
            _paramPresentDict["UserMem"] = false;
            _paramPresentDict["CriteriaIndex"] = false;
        }
        string m_Password;
        public string Password
        {
            get { return m_Password; }
            // Null is accepted and still marks the field, so ToString then writes " .password "
            // followed by nothing.
            set { m_Password = value;  _paramPresentDict["Password"] = true; }
        }
        ENUM_ACCESS_PERMISSIONS m_KillPwd;
        public ENUM_ACCESS_PERMISSIONS KillPwd
        {
            get { return m_KillPwd; }
            set
            {
                // The check runs before any assignment, so a rejected value leaves both the stored
                // value and its presence flag unchanged.
                if (value == ENUM_ACCESS_PERMISSIONS.UNKNOWN)
                {
                    throw new Exception("The argument ENUM_ACCESS_PERMISSIONS.UNKNOWN is not a valid");
                }
                _paramPresentDict["KillPwd"] = true;   
                m_KillPwd = value;
                m_KillPwd = value;  _paramPresentDict["KillPwd"] = true;
            }
        }
        ENUM_ACCESS_PERMISSIONS m_AccessPwd;
        public ENUM_ACCESS_PERMISSIONS AccessPwd
        {
            get { return m_AccessPwd; }
            set
            {
                // Same rule as KillPwd: UNKNOWN throws before the field or its flag changes.
                if (value == ENUM_ACCESS_PERMISSIONS.UNKNOWN)
                {
                    throw new Exception("The argument ENUM_ACCESS_PERMISSIONS.UNKNOWN is not a valid");
                }
                _paramPresentDict["AccessPwd"] = true;   
                m_AccessPwd = value;
                m_AccessPwd = value;  _paramPresentDict["AccessPwd"] = true;
            }
        }
        ENUM_ACCESS_PERMISSIONS m_EpcMem;
        public ENUM_ACCESS_PERMISSIONS EpcMem
        {
            get { return m_EpcMem; }
            set
            {
                // Same rule as KillPwd: UNKNOWN throws before the field or its flag changes.
                if (value == ENUM_ACCESS_PERMISSIONS.UNKNOWN)
                {
                    throw new Exception("The argument ENUM_ACCESS_PERMISSIONS.UNKNOWN is not a valid");
                }
                _paramPresentDict["EpcMem"] = true;   
                m_EpcMem = value;
                m_EpcMem = value;  _paramPresentDict["EpcMem"] = true;
            }
        }
        ENUM_ACCESS_PERMISSIONS m_TidMem;
        public ENUM_ACCESS_PERMISSIONS TidMem
        {
            get { return m_TidMem; }
            set
            {
                // Same rule as KillPwd: UNKNOWN throws before the field or its flag changes.
                if (value == ENUM_ACCESS_PERMISSIONS.UNKNOWN)
                {
                    throw new Exception("The argument ENUM_ACCESS_PERMISSIONS.UNKNOWN is not a valid");
                }
                _paramPresentDict["TidMem"] = true;   
                m_TidMem = value;
                m_TidMem = value;  _paramPresentDict["TidMem"] = true;
            }
        }
        ENUM_ACCESS_PERMISSIONS m_UserMem;
        public ENUM_ACCESS_PERMISSIONS UserMem
        {
            get { return m_UserMem; }
            set
            {
                // Same rule as KillPwd: UNKNOWN throws before the field or its flag changes.
                if (value == ENUM_ACCESS_PERMISSIONS.UNKNOWN)
                {
                    throw new Exception("The argument ENUM_ACCESS_PERMISSIONS.UNKNOWN is not a valid");
                }
                _paramPresentDict["UserMem"] = true;   
                m_UserMem = value;
                m_UserMem = value;  _paramPresentDict["UserMem"] = true;
            }
        }
        short m_CriteriaIndex;
        public short CriteriaIndex
        {
            get { return m_CriteriaIndex; }
            // Any short, including zero and negatives, is accepted and marked present.
            set { m_CriteriaIndex = value;  _paramPresentDict["CriteriaIndex"] = true; }
        }
        /// <summary>
        /// Left null until assigned or until FromString creates them; ToString skips them while
        /// they are null.
        /// </summary>
        public Param_ReportConfig ReportConfig;
        public Param_AccessConfig AccessConfig;

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.COMMAND_LOCK;
        }
        /// <summary>
        /// to string function for command class
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // The command name comes first, then the nested config text, then each marked field as
            // " .name value"; with only CriteriaIndex 3 set the result is "lock .criteriaindex 3",
            // and each enum field is written as its lowercased ENUMUtil.GetDescription text.
            StringBuilder sb = new StringBuilder();
            sb.Append(commandName.ToLower());            
            if (ReportConfig != null)
            {
                // The nested text is lowercased again here; each nested segment already begins
                // with a space and a dot, so its tokens line up with this command's own.
                sb.Append(ReportConfig.ToString().ToLower());
            }
            if (AccessConfig != null)
            {
                sb.Append(AccessConfig.ToString().ToLower());
            }
            if(_paramPresentDict["Password"])
            {
                sb.Append(" " + (".Password").ToLower() + " ");
                // The password is appended without lowercasing, unlike the name and enum text, so
                // its case survives in the output.
                sb.Append(Password);
            }
            if(_paramPresentDict["KillPwd"])
            {
                sb.Append(" " + (".KillPwd").ToLower() + " ");
                sb.Append(ENUMUtil.GetDescription(KillPwd).ToLower());
            }
            if(_paramPresentDict["AccessPwd"])
            {
                sb.Append(" " + (".AccessPwd").ToLower() + " ");
                sb.Append(ENUMUtil.GetDescription(AccessPwd).ToLower());
            }
            if(_paramPresentDict["EpcMem"])
            {
                sb.Append(" " + (".EpcMem").ToLower() + " ");
                sb.Append(ENUMUtil.GetDescription(EpcMem).ToLower());
            }
            if(_paramPresentDict["TidMem"])
            {
                sb.Append(" " + (".TidMem").ToLower() + " ");
                sb.Append(ENUMUtil.GetDescription(TidMem).ToLower());
            }
            if(_paramPresentDict["UserMem"])
            {
                sb.Append(" " + (".UserMem").ToLower() + " ");
                sb.Append(ENUMUtil.GetDescription(UserMem).ToLower());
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
            // Reused for each field's node text in turn.
            string its_value = null;
            //split out the class name section
            string[] arr = str.Split(',')[0].Split('.');            
            // Only the text before the first comma is split on dots for this command's fields, so
            // "lock .criteriaindex 3,x" gives "lock " and "criteriaindex 3". The nested configs
            // receive the full string and do the same split themselves, and each call replaces any
            // earlier config objects.
            ReportConfig = new Param_ReportConfig();
            ReportConfig.FromString(str);
            AccessConfig = new Param_AccessConfig();
            AccessConfig.FromString(str);
            // Fields whose node is absent or blank are not assigned, so they keep any earlier
            // value on this instance and stay unmarked on a new one.
            its_value = ASCIIUtil.GetNodeValue(arr, "Password");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    Password = its_value;
            }
             
            its_value = ASCIIUtil.GetNodeValue(arr, "KillPwd");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    // The node text is parsed as an int and mapped to the enum. If the result is
                    // UNKNOWN, the KillPwd setter throws, and the fields after it are not parsed.
                    int val = (int)ASCIIUtil.ParseValueTypeFromString(its_value, "int", "");
                    KillPwd = ENUMUtil.GetEnumFromString<ENUM_ACCESS_PERMISSIONS>(val);
                    
            }
            its_value = ASCIIUtil.GetNodeValue(arr, "AccessPwd");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    int val = (int)ASCIIUtil.ParseValueTypeFromString(its_value, "int", "");
                    AccessPwd = ENUMUtil.GetEnumFromString<ENUM_ACCESS_PERMISSIONS>(val);
                    
            }
            its_value = ASCIIUtil.GetNodeValue(arr, "EpcMem");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    int val = (int)ASCIIUtil.ParseValueTypeFromString(its_value, "int", "");
                    EpcMem = ENUMUtil.GetEnumFromString<ENUM_ACCESS_PERMISSIONS>(val);
                    
            }
            its_value = ASCIIUtil.GetNodeValue(arr, "TidMem");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    int val = (int)ASCIIUtil.ParseValueTypeFromString(its_value, "int", "");
                    TidMem = ENUMUtil.GetEnumFromString<ENUM_ACCESS_PERMISSIONS>(val);
                    
            }
            its_value = ASCIIUtil.GetNodeValue(arr, "UserMem");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    int val = (int)ASCIIUtil.ParseValueTypeFromString(its_value, "int", "");
                    UserMem = ENUMUtil.GetEnumFromString<ENUM_ACCESS_PERMISSIONS>(val);
                    
            }
            // Parsed last; an exception in any earlier enum field means this one is never reached.
            its_value = ASCIIUtil.GetNodeValue(arr, "CriteriaIndex");
            if (!ASCIIUtil.isNullOrBlank(its_value))
            {
                    CriteriaIndex = (short)ASCIIUtil.ParseValueTypeFromString(its_value, "short", "");
            }
             
        }
    }
}
