/*
 * Regions from getallsupportedregions: each data line is one region, its short name (as
 * SetRegulatory's .region takes it) in the Region column and its full name in the Name column.
 */
namespace BELMEZA
{
    public class METADATA_SupportedRegions : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.SUPPORTEDREGIONS;
        }

        public static METADATA_SupportedRegions FromString(string str)
        {
            return FromString<METADATA_SupportedRegions>(str);
        }
    }

    public class Response_SupportedRegions : ResponseMsg
    {
        public string Region;
        public string Name;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.SUPPORTEDREGIONS;
        }

        public static Response_SupportedRegions FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_SupportedRegions response_SupportedRegions = new Response_SupportedRegions();

            value = metaData.GetValue(values, "Region");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_SupportedRegions.Region = value;

            value = metaData.GetValue(values, "Name");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_SupportedRegions.Name = value;

            return response_SupportedRegions;
        }
    }
}
