/*
 * The getcapabilities summary: the simulated tag memory available and the memory left for
 * simulation, in bytes.
 */
namespace BELMEZA
{
    /// <summary>
    /// Header type for getcapabilities replies; it builds itself through the generic
    /// MetaData.FromString&lt;T&gt;.
    /// </summary>
    public class METADATA_Capabilities : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.CAPABILITIES;
        }

        public static METADATA_Capabilities FromString(string str)
        {
            return FromString<METADATA_Capabilities>(str);
        }
    }

    public class Response_Capabilities : ResponseMsg
    {
        public long SimulatedTagMemory;
        public long MemoryLeft;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.CAPABILITIES;
        }

        /// <summary>
        /// Both columns parse as decimal long. A blank or missing column leaves 0, so an absent
        /// value reads the same as a reported 0. Text that is not a number throws a
        /// FormatException.
        /// </summary>
        public static Response_Capabilities FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_Capabilities response_Capabilities = new Response_Capabilities();

            value = metaData.GetValue(values, "SimulatedTagMemory");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_Capabilities.SimulatedTagMemory = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            value = metaData.GetValue(values, "MemoryLeft");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_Capabilities.MemoryLeft = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            return response_Capabilities;
        }
    }
}
