/*
 * The versions from getversion. The metadata's columns name the parts (firmware, hardware and so
 * on) and the data line gives their versions, kept as text under each column's name.
 */
using System;
using System.Collections.Generic;

namespace BELMEZA
{
    public class METADATA_VersionInfo : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.VERSIONINFO;
        }

        public static METADATA_VersionInfo FromString(string str)
        {
            return FromString<METADATA_VersionInfo>(str);
        }
    }

    public class Response_VersionInfo : ResponseMsg
    {
        /// <summary>
        /// Version text by column name, looked up without regard to case. A blank value is left out.
        /// </summary>
        public Dictionary<string, string> Versions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.VERSIONINFO;
        }

        public static Response_VersionInfo FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_VersionInfo response_VersionInfo = new Response_VersionInfo();

            foreach (string column in metaData.Columns)
            {
                value = metaData.GetValue(values, column);
                if (!ASCIIUtil.isNullOrBlank(value))
                    response_VersionInfo.Versions[column] = value;
            }

            return response_VersionInfo;
        }
    }
}
