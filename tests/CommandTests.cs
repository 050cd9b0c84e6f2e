/*
 * Tests ASCIIProcessor in both directions with xUnit. Commands are turned into text with
 * getCommandString, then fed back as a "Command:<text> .noexec" reply through getReplyMsg to check
 * that they round-trip. Notification lines are parsed into typed objects and their fields are
 * checked. Other tests pin down which exception type each kind of bad input raises, and that names
 * without a parser give null. Every call passes null metadata, and the tests share no state.
 */
using System;
using BELMEZA;
using Xunit;

public class CommandTests
{
    /// <summary>
    /// Appending " .noexec" gives the line the shape of a settings reply. The parsed object must be
    /// exactly T, and writing it back out must give identical text, so any field that is lost or
    /// reformatted fails here.
    /// </summary>
    static T RoundTrip<T>(T command) where T : Command
    {
        string text = ASCIIProcessor.getCommandString(command);
        IMsg reply = ASCIIProcessor.getReplyMsg("Command:" + text + " .noexec", null);
        T back = Assert.IsType<T>(reply);
        Assert.Equal(text, ASCIIProcessor.getCommandString(back));
        return back;
    }

    [Fact]
    public void CommandText_IsLowercasedNameAndSetParameters()
    {
        Command_Read read = new Command_Read();
        read.Password = "AbC";
        read.Bank = ENUM_MEMORY_BANK.USER;
        read.Offset = 0;
        read.Length = 4;
        // The value "AbC" appears as "abc", so values are lowercased as well as the name. Offset 0
        // is still written because it was set.
        Assert.Equal("read .password abc .bank user .offset 0 .length 4", ASCIIProcessor.getCommandString(read));
    }

    [Fact]
    public void SettingsReply_PlainCommand_ParsesBackEqual()
    {
        Command_Connect connect = new Command_Connect();
        connect.disableLowPower = true;
        connect.password = "pw";
        Command_Connect back = RoundTrip(connect);
        Assert.True(back.disableLowPower);
        // The flag `or` was never set and comes back false.
        Assert.False(back.or);
        Assert.Equal("pw", back.password);
    }

    [Fact]
    public void SettingsReply_RepeatedGroups_ParseIntoOneRecordEach()
    {
        Param_SelectRecord first = new Param_SelectRecord();
        first.Target = ENUM_TARGET.SL_FLAG;
        first.MaskBank = ENUM_MEMORY_BANK.RESV;
        first.MatchPattern = new byte[] { 0xE2, 0x80 };
        first.DoTruncate = true;
        Param_SelectRecord second = new Param_SelectRecord();
        second.Action = ENUM_ACTION.INV_B_OR_DSRT_SL;
        second.MaskStartPos = 32;
        Command_SetSelectRecords command = new Command_SetSelectRecords();
        // The null entry is skipped on output. The two real records come back as exactly two, in
        // order, and the second's unset DoTruncate reads false.
        command.SelectRecord = new Param_SelectRecord[] { first, null, second };

        Command_SetSelectRecords back = RoundTrip(command);

        Assert.Equal(2, back.SelectRecord.Length);
        Assert.Equal(ENUM_TARGET.SL_FLAG, back.SelectRecord[0].Target);
        Assert.Equal(ENUM_MEMORY_BANK.RESV, back.SelectRecord[0].MaskBank);
        Assert.Equal(new byte[] { 0xE2, 0x80 }, back.SelectRecord[0].MatchPattern);
        Assert.True(back.SelectRecord[0].DoTruncate);
        Assert.Equal(ENUM_ACTION.INV_B_OR_DSRT_SL, back.SelectRecord[1].Action);
        Assert.Equal(32, back.SelectRecord[1].MaskStartPos);
        Assert.False(back.SelectRecord[1].DoTruncate);
    }

    [Fact]
    public void SettingsReply_ByteArrays_ParseBackToSameBytes()
    {
        Command_Write write = new Command_Write();
        // The trailing 0x00 must survive. BlockMask checks 1 and 255, the ends of the byte range.
        write.Data = new byte[] { 0x0A, 0xFF, 0x00 };
        Assert.Equal(new byte[] { 0x0A, 0xFF, 0x00 }, RoundTrip(write).Data);

        Command_BlockPermaLock permaLock = new Command_BlockPermaLock();
        permaLock.BlockMask = new byte[] { 1, 255 };
        Assert.Equal(new byte[] { 1, 255 }, RoundTrip(permaLock).BlockMask);
    }

    [Fact]
    public void SettingsReply_EnumsReadAsNumbers_ParseBackToSameMembers()
    {
        Command_Lock lockCommand = new Command_Lock();
        lockCommand.KillPwd = ENUM_ACCESS_PERMISSIONS.ALWAYS_NOT_ACCESSIBLE;
        lockCommand.EpcMem = ENUM_ACCESS_PERMISSIONS.SECURED_ACCESSIBLE;
        lockCommand.UserMem = ENUM_ACCESS_PERMISSIONS.ACCESSIBLE;
        Command_Lock lockBack = RoundTrip(lockCommand);
        Assert.Equal(ENUM_ACCESS_PERMISSIONS.ALWAYS_NOT_ACCESSIBLE, lockBack.KillPwd);
        Assert.Equal(ENUM_ACCESS_PERMISSIONS.SECURED_ACCESSIBLE, lockBack.EpcMem);
        Assert.Equal(ENUM_ACCESS_PERMISSIONS.ACCESSIBLE, lockBack.UserMem);

        Command_SetQueryParams query = new Command_SetQueryParams();
        query.QuerySelect = ENUM_SL_FLAG.SL_FLAG_ASSERTED;
        query.QuerySession = ENUM_SESSION.SESSION_S2;
        query.QueryTarget = ENUM_STATE.AB_FLIP;
        Command_SetQueryParams queryBack = RoundTrip(query);
        Assert.Equal(ENUM_SL_FLAG.SL_FLAG_ASSERTED, queryBack.QuerySelect);
        Assert.Equal(ENUM_SESSION.SESSION_S2, queryBack.QuerySession);
        Assert.Equal(ENUM_STATE.AB_FLIP, queryBack.QueryTarget);
    }

    [Fact]
    public void CommandConfig_AsksForCurrentOrDefaults_AndRefusesNonConfig()
    {
        // CURRENT gives the bare name plus " .noexec", and DEFAULTS appends " .defaults".
        // Assert.Throws<Exception> demands exactly Exception, not a subclass.
        Assert.Equal("setuniquereport .noexec",
            ASCIIProcessor.getCommandConfig(COMMAND_TYPE.COMMAND_SETUNIQUEREPORT, CONFIG_TYPE.CURRENT));
        Assert.Equal("setuniquereport .noexec .defaults",
            ASCIIProcessor.getCommandConfig(COMMAND_TYPE.COMMAND_SETUNIQUEREPORT, CONFIG_TYPE.DEFAULTS));
        Assert.Throws<Exception>(() => ASCIIProcessor.getCommandConfig(COMMAND_TYPE.NON_CONFIG, CONFIG_TYPE.CURRENT));
    }

    [Fact]
    public void Notifications_ParseIntoTheirKinds()
    {
        // These names carry no fields, only a trailing comma.
        Assert.IsType<Notification_StartOperation>(ASCIIProcessor.getReplyMsg("Notification:StartOperation,", null));
        Assert.IsType<Notification_StopOperation>(ASCIIProcessor.getReplyMsg("Notification:StopOperation,", null));

        var summary = (Notification_OperEndSummary)ASCIIProcessor.getReplyMsg(
            "Notification:OperEndSummary,TotalTimeuS:5000000000,TotalTags:12,TotalRounds:3", null);
        // 5000000000 does not fit in an int, so this shows TotalTimeuS is read as long.
        Assert.Equal(5000000000L, summary.TotalTimeuS);
        Assert.Equal(12, summary.TotalTags);
        Assert.Equal(3, summary.TotalRounds);

        var trigger = (Notification_TriggerEvent)ASCIIProcessor.getReplyMsg("Notification:TriggerEvent,TriggerValue:1", null);
        Assert.Equal(ENUM_TRIGGER_ID.TRIGGER_RELEASE, trigger.TriggerValue);

        var battery = (Notification_BatteryEvent)ASCIIProcessor.getReplyMsg(
            "Notification:BatteryEvent,Cause:Low,Level:20,Charging:1", null);
        Assert.Equal("Low", battery.Cause);
        Assert.Equal(20, battery.Level);
        Assert.True(battery.Charging);

        var temperature = (Notification_TemperatureEvent)ASCIIProcessor.getReplyMsg(
            "Notification:TemperatureEvent,Cause:High,AmbTemp:41,PATemp:-5", null);
        Assert.Equal(41, temperature.AmbTemp);
        // A negative temperature must parse.
        Assert.Equal(-5, temperature.PATemp);

        var power = (Notification_PowerEvent)ASCIIProcessor.getReplyMsg(
            "Notification:PowerEvent,Cause:Drop,Voltage:3700,Current:250,Power:925", null);
        Assert.Equal(3700, power.Voltage);
        Assert.Equal(250, power.Current);
        Assert.Equal(925, power.Power);

        var batch = (Notification_BatchModeEvent)ASCIIProcessor.getReplyMsg("Notification:BatchModeEvent,Repeat:4", null);
        Assert.Equal(4, batch.Repeat);
    }

    [Fact]
    public void BlankInputThrowsPlainException_UnknownLineThrowsFormatException()
    {
        // A blank line raises exactly Exception, while a line with no known prefix raises a
        // FormatException.
        Exception blank = Assert.Throws<Exception>(() => ASCIIProcessor.getReplyMsg("  ", null));
        Assert.IsNotType<FormatException>(blank);
        Assert.Throws<FormatException>(() => ASCIIProcessor.getReplyMsg("garbage", null));
    }

    /// <summary>
    /// These cases are an odd count of hex digits, a non-numeric offset, an unknown bank name and a
    /// non-boolean Charging. All must surface as FormatException.
    /// </summary>
    [Theory]
    [InlineData("Command:write .data 0a1 .noexec")]
    [InlineData("Command:read .offset x .noexec")]
    [InlineData("Command:read .bank flash .noexec")]
    [InlineData("Notification:BatteryEvent,Charging:maybe")]
    public void BadValues_ThrowFormatException(string line)
    {
        Assert.Throws<FormatException>(() => ASCIIProcessor.getReplyMsg(line, null));
    }

    [Fact]
    public void AbsentFieldsKeepTheirDefaults()
    {
        // "Level:" with an empty value leaves Level at 0. The absent Cause and Charging keep null
        // and false.
        var battery = (Notification_BatteryEvent)ASCIIProcessor.getReplyMsg("Notification:BatteryEvent,Level:", null);
        Assert.Null(battery.Cause);
        Assert.Equal(0, battery.Level);
        Assert.False(battery.Charging);

        var trigger = (Notification_TriggerEvent)ASCIIProcessor.getReplyMsg("Notification:TriggerEvent,TriggerValue:7", null);
        // TriggerValue 7 gives TRIGGER_PRESS, while 1 gives TRIGGER_RELEASE.
        Assert.Equal(ENUM_TRIGGER_ID.TRIGGER_PRESS, trigger.TriggerValue);
    }

    [Fact]
    public void NamesWithoutParser_ReturnNull()
    {
        // In order: a settings reply for a command with no parser, an unknown notification name,
        // and a metadata-shaped line for a name with no metadata type. All three give null rather
        // than throwing.
        Assert.Null(ASCIIProcessor.getReplyMsg("Command:getversion .noexec", null));
        Assert.Null(ASCIIProcessor.getReplyMsg("Notification:DoorEvent,Cause:Open", null));
        Assert.Null(ASCIIProcessor.getReplyMsg("Command:setqueryparams,Col1,Col2", null));
    }

    [Fact]
    public void EnumDescription_IsTheProtocolText()
    {
        // The description is the text used on the wire, for example "64/3".
        Assert.Equal("64/3", ENUMUtil.GetDescription(ENUM_DEVIDE_RATIO.DR_64_3));
    }
}
