/*
 * One link profile from getsupportedlinkprofiles per data line: its index (as SetAntennaConfiguration's
 * LinkProfileIndex takes it), the enum values written as their descriptions ("64/3", "M2", "PR_ASK",
 * "Dense"), the backscatter data rate, the PIE ratio and the Tari range.
 */
namespace BELMEZA
{
    /// <summary>
    /// Header type for getsupportedlinkprofiles replies, built through the generic
    /// MetaData.FromString&lt;T&gt;.
    /// </summary>
    public class METADATA_SupportedLinkProfiles : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.SUPPORTEDLINKPROFILES;
        }

        public static METADATA_SupportedLinkProfiles FromString(string str)
        {
            return FromString<METADATA_SupportedLinkProfiles>(str);
        }
    }

    /// <summary>
    /// Each data line fills one instance. Fields whose column is missing or blank keep 0, or the
    /// enum's zero value.
    /// </summary>
    public class Response_SupportedLinkProfiles : ResponseMsg
    {
        public int LinkProfileIndex;
        public ENUM_DEVIDE_RATIO DivideRatio;
        public int BDR;
        public ENUM_MODULATION Modulation;
        public ENUM_FORWARD_LINK_MODULATION ForwardLinkModulation;
        public int PIE;
        public int MinTari;
        public int MaxTari;
        public int StepTari;
        public ENUM_SPECTRAL_MASK_INDICATOR SpectralMaskIndicator;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.SUPPORTEDLINKPROFILES;
        }

        /// <summary>
        /// Every column is optional and is read independently by name. Integers parse as decimal,
        /// and enums go through ENUMUtil.GetEnumFromString. A value that does not parse throws, and
        /// no partial object is returned.
        /// </summary>
        public static Response_SupportedLinkProfiles FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_SupportedLinkProfiles response = new Response_SupportedLinkProfiles();

            value = metaData.GetValue(values, "LinkProfileIndex");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.LinkProfileIndex = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            // The text is passed to ENUMUtil.GetEnumFromString exactly as the reader wrote it, for
            // example "64/3" for the divide ratio.
            value = metaData.GetValue(values, "DivideRatio");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.DivideRatio = ENUMUtil.GetEnumFromString<ENUM_DEVIDE_RATIO>(value);

            value = metaData.GetValue(values, "BDR");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.BDR = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = metaData.GetValue(values, "Modulation");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.Modulation = ENUMUtil.GetEnumFromString<ENUM_MODULATION>(value);

            value = metaData.GetValue(values, "ForwardLinkModulation");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.ForwardLinkModulation = ENUMUtil.GetEnumFromString<ENUM_FORWARD_LINK_MODULATION>(value);

            value = metaData.GetValue(values, "PIE");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.PIE = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            // MinTari, MaxTari and StepTari are parsed separately. How they relate to each other
            // is kept exactly as the reader sends it.
            value = metaData.GetValue(values, "MinTari");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.MinTari = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = metaData.GetValue(values, "MaxTari");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.MaxTari = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = metaData.GetValue(values, "StepTari");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.StepTari = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            value = metaData.GetValue(values, "SpectralMaskIndicator");
            if (!ASCIIUtil.isNullOrBlank(value))
                response.SpectralMaskIndicator = ENUMUtil.GetEnumFromString<ENUM_SPECTRAL_MASK_INDICATOR>(value);

            return response;
        }
    }
}
