/*
 * The proximity of the tag that locatetag looks for: its EPC in hex and how near it is, in
 * percent.
 */
namespace BELMEZA
{
    /// <summary>
    /// Header type for locatetag replies, built through the generic MetaData.FromString&lt;T&gt;.
    /// </summary>
    public class METADATA_TagProximityPercent : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.TAGPROXIMITYPERCENT;
        }

        public static METADATA_TagProximityPercent FromString(string str)
        {
            return FromString<METADATA_TagProximityPercent>(str);
        }
    }

    public class Response_TagProximityPercent : ResponseMsg
    {
        public byte[] EPC;
        public int ProximityPercent;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.TAGPROXIMITYPERCENT;
        }

        /// <summary>
        /// The EPC is hex, two digits per byte, and an odd digit count throws. ProximityPercent is
        /// a decimal int stored as sent, with no clamping to 0–100. A blank column leaves null or
        /// 0.
        /// </summary>
        public static Response_TagProximityPercent FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_TagProximityPercent response_TagProximityPercent = new Response_TagProximityPercent();

            value = metaData.GetValue(values, "EPC");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagProximityPercent.EPC = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = metaData.GetValue(values, "ProximityPercent");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagProximityPercent.ProximityPercent = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            return response_TagProximityPercent;
        }
    }
}
