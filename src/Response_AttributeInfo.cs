/*
 * One attribute from getattrinfo, named as SetAttr names it: its number, type and value.
 */
namespace BELMEZA
{
    /// <summary>
    /// Header type for getattrinfo replies. FromString hands the line to the generic
    /// MetaData.FromString&lt;T&gt;, and the result tags its data lines as ATTRIBUTEINFO.
    /// </summary>
    public class METADATA_AttributeInfo : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.ATTRIBUTEINFO;
        }

        public static METADATA_AttributeInfo FromString(string str)
        {
            return FromString<METADATA_AttributeInfo>(str);
        }
    }

    public class Response_AttributeInfo : ResponseMsg
    {
        public int attnum;
        public string atttype;
        public int attvalue;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.ATTRIBUTEINFO;
        }

        /// <summary>
        /// Each column is looked up by name in the metadata. A missing or blank value leaves its
        /// field at the default, 0 or null. attnum and attvalue must be decimal integers, or
        /// int.Parse throws.
        /// </summary>
        public static Response_AttributeInfo FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_AttributeInfo response_AttributeInfo = new Response_AttributeInfo();

            value = metaData.GetValue(values, "attnum");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_AttributeInfo.attnum = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = metaData.GetValue(values, "atttype");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_AttributeInfo.atttype = value;

            value = metaData.GetValue(values, "attvalue");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_AttributeInfo.attvalue = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            return response_AttributeInfo;
        }
    }
}
