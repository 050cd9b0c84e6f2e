/*
 * The regulatory settings from getregion, named as SetRegulatory names them: the region, whether
 * hopping is on, and the enabled channels as the reader lists them.
 */
namespace BELMEZA
{
    /// <summary>
    /// Header type for getregion replies, built through the generic MetaData.FromString&lt;T&gt;.
    /// </summary>
    public class METADATA_RegulatoryConfig : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.REGULATORYCONFIG;
        }

        public static METADATA_RegulatoryConfig FromString(string str)
        {
            return FromString<METADATA_RegulatoryConfig>(str);
        }
    }

    public class Response_RegulatoryConfig : ResponseMsg
    {
        public string region;
        public bool hopping;
        public string enabledchannels;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.REGULATORYCONFIG;
        }

        public static Response_RegulatoryConfig FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_RegulatoryConfig response_RegulatoryConfig = new Response_RegulatoryConfig();

            value = metaData.GetValue(values, "region");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_RegulatoryConfig.region = value;

            // Accepts "1", "0", "true" or "false". bool.Parse ignores case, and any other text
            // throws a FormatException. When the column is blank, hopping stays false.
            value = metaData.GetValue(values, "hopping");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_RegulatoryConfig.hopping = (bool)ASCIIUtil.ParseValueTypeFromString(value, "bool");

            // The channel list is stored as the raw text of its column and is not split into
            // numbers.
            value = metaData.GetValue(values, "enabledchannels");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_RegulatoryConfig.enabledchannels = value;

            return response_RegulatoryConfig;
        }
    }
}
