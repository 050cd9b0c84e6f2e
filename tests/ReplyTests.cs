/*
 * Tests check that ASCIIProcessor.getReplyMsg turns reader reply text into typed response objects.
 * A header line beginning "Command:" is parsed first with no metadata. Each later comma-separated
 * data line is parsed against the returned MetaData, whose column list decides which field each
 * value fills. The Parse helper keeps that order for every table-style reply. Status lines need no
 * metadata, and a data line without it must fail.
 */
using System;
using BELMEZA;
using Xunit;

public class ReplyTests
{
    /// <summary>
    /// Parses a metadata line, then two data lines with that metadata, as a caller does.
    /// </summary>
    static T[] Parse<T>(RESPONSE_TYPE type, string metaDataLine, string line1, string line2) where T : ResponseMsg
    {
        // The header is parsed with null metadata. The same MetaData object then serves both data
        // lines, so its column order is the only link between the calls.
        MetaData metaData = Assert.IsAssignableFrom<MetaData>(ASCIIProcessor.getReplyMsg(metaDataLine, null));
        Assert.Equal(type, metaData.getResponseType());
        T first = Assert.IsType<T>(ASCIIProcessor.getReplyMsg(line1, metaData));
        T second = Assert.IsType<T>(ASCIIProcessor.getReplyMsg(line2, metaData));
        // Only the first line's response type is checked here; IsType already pins both lines to
        // T.
        Assert.Equal(type, first.getResponseType());
        return new T[] { first, second };
    }

    [Fact]
    public void TagData_ReadsColumnsInMetadataOrder()
    {
        // Nine columns follow the command, ending in "Unknown". Each data line also has nine
        // values, so the "x" lands in the unknown column and must be ignored without failing the
        // parse.
        var tags = Parse<Response_TagData>(RESPONSE_TYPE.TAGDATA,
            "Command:inventory,rssi,EPC,PC,Phase,ChannelIndex,FirstSeenTime,LastSeenTime,TagSeenCount,Unknown",
            "-52,E28011606000,3000,12,4,1700000000000,1700000000500,3,x",
            "-61,E28011606001,,,,,,1,");
        Assert.Equal(-52, tags[0].RSSI);
        // The EPC hex text is read two characters per byte, so "E28011606000" becomes six bytes.
        Assert.Equal(new byte[] { 0xE2, 0x80, 0x11, 0x60, 0x60, 0x00 }, tags[0].EPC);
        Assert.Equal(new byte[] { 0x30, 0x00 }, tags[0].PC);
        Assert.Equal(12, tags[0].Phase);
        Assert.Equal(4, tags[0].ChannelIndex);
        Assert.Equal(1700000000000L, tags[0].FirstSeenTime);
        Assert.Equal(1700000000500L, tags[0].LastSeenTime);
        Assert.Equal(3, tags[0].TagSeenCount);
        // The header has no access-operation columns, so AccessOperation stays null.
        Assert.Null(tags[0].AccessOperation);
        Assert.Equal(new byte[] { 0xE2, 0x80, 0x11, 0x60, 0x60, 0x01 }, tags[1].EPC);
        // Empty fields leave defaults: the PC byte array stays null and LastSeenTime stays 0.
        Assert.Null(tags[1].PC);
        Assert.Equal(0, tags[1].LastSeenTime);
    }

    [Fact]
    public void TagData_CarriesTheAccessResult()
    {
        // Access columns fill AccessOperation. An empty BlockPermaLockResult gives null, while
        // "0003" is kept as text rather than converted.
        var tags = Parse<Response_TagData>(RESPONSE_TYPE.TAGDATA,
            "Command:read,EPC,Operation,OperationStatus,MemoryBank,MemoryBankData,WordsOperationSucceeded,BlockPermaLockResult",
            "E280,read,success,user,1122,2,",
            "E281,blockpermalock,failure,user,,0,0003");
        Assert.Equal("read", tags[0].AccessOperation.opration);
        Assert.Equal("success", tags[0].AccessOperation.operationStatus);
        Assert.Equal("user", tags[0].AccessOperation.memoryBank);
        Assert.Equal("1122", tags[0].AccessOperation.memoryBankData);
        Assert.Equal(2, tags[0].AccessOperation.wordsOperationSucceeded);
        Assert.Null(tags[0].AccessOperation.BlockPermaLocakResult);
        Assert.Equal("0003", tags[1].AccessOperation.BlockPermaLocakResult);
    }

    [Fact]
    public void SupportedRegions()
    {
        var regions = Parse<Response_SupportedRegions>(RESPONSE_TYPE.SUPPORTEDREGIONS,
            "Command:getallsupportedregions,Region,Name", "USA,United States", "EU,Europe");
        Assert.Equal("USA", regions[0].Region);
        Assert.Equal("United States", regions[0].Name);
        Assert.Equal("EU", regions[1].Region);
    }

    [Fact]
    public void RegulatoryConfig()
    {
        // Hopping accepts both "true" and "0", where "0" reads as false. An empty enabledchannels
        // value gives null, not an empty string.
        var config = Parse<Response_RegulatoryConfig>(RESPONSE_TYPE.REGULATORYCONFIG,
            "Command:getregion,region,hopping,enabledchannels", "EU,true,1 2 3", "JP,0,");
        Assert.Equal("EU", config[0].region);
        Assert.True(config[0].hopping);
        Assert.Equal("1 2 3", config[0].enabledchannels);
        Assert.False(config[1].hopping);
        Assert.Null(config[1].enabledchannels);
    }

    [Fact]
    public void SupportedLinkProfiles()
    {
        // The text values map to enums: "64/3" gives DR_64_3, "FM0" gives MV_FM0 and "Single"
        // gives SMI_SI. In the second line "M4" gives MV_4 and "Dense" gives SMI_DI.
        var profiles = Parse<Response_SupportedLinkProfiles>(RESPONSE_TYPE.SUPPORTEDLINKPROFILES,
            "Command:getsupportedlinkprofiles,LinkProfileIndex,DivideRatio,BDR,Modulation,ForwardLinkModulation,PIE,MinTari,MaxTari,StepTari,SpectralMaskIndicator",
            "0,64/3,640000,FM0,PR_ASK,1500,6250,6250,0,Single",
            "1,8,250000,M4,DSB_ASK,2000,12500,25000,6250,Dense");
        Assert.Equal(ENUM_DEVIDE_RATIO.DR_64_3, profiles[0].DivideRatio);
        Assert.Equal(640000, profiles[0].BDR);
        Assert.Equal(ENUM_MODULATION.MV_FM0, profiles[0].Modulation);
        Assert.Equal(ENUM_FORWARD_LINK_MODULATION.PR_ASK, profiles[0].ForwardLinkModulation);
        Assert.Equal(ENUM_SPECTRAL_MASK_INDICATOR.SMI_SI, profiles[0].SpectralMaskIndicator);
        Assert.Equal(1, profiles[1].LinkProfileIndex);
        Assert.Equal(ENUM_DEVIDE_RATIO.DR_8, profiles[1].DivideRatio);
        Assert.Equal(ENUM_MODULATION.MV_4, profiles[1].Modulation);
        Assert.Equal(2000, profiles[1].PIE);
        Assert.Equal(12500, profiles[1].MinTari);
        Assert.Equal(25000, profiles[1].MaxTari);
        Assert.Equal(6250, profiles[1].StepTari);
        Assert.Equal(ENUM_SPECTRAL_MASK_INDICATOR.SMI_DI, profiles[1].SpectralMaskIndicator);
    }

    [Fact]
    public void VersionInfo_KeepsEachColumnsVersion()
    {
        // The header has a space after "Command:", and parsing must still find the columns.
        var versions = Parse<Response_VersionInfo>(RESPONSE_TYPE.VERSIONINFO,
            "Command: getversion,Firmware,Hardware", "1.2.3,B", "1.2.4,");
        // The column is named "Firmware" but is read back as "firmware", so the key lookup must
        // not depend on case.
        Assert.Equal("1.2.3", versions[0].Versions["firmware"]);
        Assert.Equal("B", versions[0].Versions["Hardware"]);
        // An empty value adds no entry, rather than an empty string.
        Assert.False(versions[1].Versions.ContainsKey("Hardware"));
    }

    [Fact]
    public void TagProximityPercent()
    {
        // Both lines carry the same EPC. Each line still gives its own object with its own
        // percent.
        var proximity = Parse<Response_TagProximityPercent>(RESPONSE_TYPE.TAGPROXIMITYPERCENT,
            "Command:locatetag,EPC,ProximityPercent", "E280,75", "E280,100");
        Assert.Equal(new byte[] { 0xE2, 0x80 }, proximity[0].EPC);
        Assert.Equal(75, proximity[0].ProximityPercent);
        Assert.Equal(100, proximity[1].ProximityPercent);
    }

    [Fact]
    public void Capabilities()
    {
        var capabilities = Parse<Response_Capabilities>(RESPONSE_TYPE.CAPABILITIES,
            "Command:getcapabilities,SimulatedTagMemory,MemoryLeft", "65536,4096", "65536,0");
        Assert.Equal(65536, capabilities[0].SimulatedTagMemory);
        Assert.Equal(4096, capabilities[0].MemoryLeft);
        Assert.Equal(0, capabilities[1].MemoryLeft);
    }

    [Fact]
    public void AttributeInfo()
    {
        // The second line has empty atttype and attvalue. The test expects null for the string and
        // checks only attnum.
        var attributes = Parse<Response_AttributeInfo>(RESPONSE_TYPE.ATTRIBUTEINFO,
            "Command:getattrinfo,attnum,atttype,attvalue", "1,persistence,30", "2,,");
        Assert.Equal(1, attributes[0].attnum);
        Assert.Equal("persistence", attributes[0].atttype);
        Assert.Equal(30, attributes[0].attvalue);
        Assert.Equal(2, attributes[1].attnum);
        Assert.Null(attributes[1].atttype);
    }

    [Fact]
    public void StatusLine_KeepsCommandAndStatus_UpToTheCarriageReturn()
    {
        // A status line is parsed with null metadata. The trailing "\r\n" must be cut off, so
        // Status is "OK" rather than "OK\r\n".
        var status = Assert.IsType<Response_Status>(ASCIIProcessor.getReplyMsg("Command:inventory,Status:OK\r\n", null));
        Assert.Equal(RESPONSE_TYPE.STATUS, status.getResponseType());
        Assert.Equal("inventory", status.CommandName);
        Assert.Equal("OK", status.Status);
    }

    [Fact]
    public void DataLineWithoutMetadata_ThrowsFormatException()
    {
        // Without a preceding header there are no columns to map "E280,75" onto, so parsing must
        // throw FormatException.
        Assert.Throws<FormatException>(() => ASCIIProcessor.getReplyMsg("E280,75", null));
    }
}
