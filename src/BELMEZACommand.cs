/*
 * Declares enums for command kinds and option values, with no explicit numbers, so each member's
 * value is its position counting from zero. Every enum except COMMAND_TYPE and CONFIG_TYPE gives
 * each member a Description string. For most digit strings it repeats the position, e.g.
 * ENUM_SESSION.SESSION_S2 is 2 and carries "2".
 */
using System;

namespace BELMEZA
{
    /// <summary>
    /// RFID related commands
    /// </summary>
    public enum COMMAND_TYPE
    {
        /// <summary>
        /// Values run without gaps: this group is 0 to 8, the next 9 to 17 and the third 18 to 22,
        /// so adding or moving a member shifts every later value.
        /// </summary>
        COMMAND_INVENTORY,
        COMMAND_READ,
        COMMAND_WRITE,
        COMMAND_LOCK,
        COMMAND_KILL,
        COMMAND_BLOCKERASE,
        COMMAND_BLOCKPERMALOCK,
        COMMAND_SETSELECTRECORDS,
        COMMAND_SETQUERYPARAMS,

        COMMAND_SETANTENNACONFIGURATION,
        COMMAND_SETREPORTCONFIG,
        COMMAND_SETREGULATORY,
        COMMAND_PROTOCOLCONFIG,
        COMMAND_SETSTARTTRIGGER,
        COMMAND_SETSTOPTRIGGER,
        COMMAND_SETACCESSCRITERIA,
        COMMAND_SETATTR,
        COMMAND_GETATTRINFO,

        COMMAND_CONNECT,
        COMMAND_GETDEVICEINFO,
        COMMAND_SETDYNAMICPOWER,
        COMMAND_SETUNIQUEREPORT,
        COMMAND_GETTAGS,

        /// <summary>
        /// Last member, so its value is 23, one past COMMAND_GETTAGS.
        /// </summary>
        NON_CONFIG
    }

    /// <summary>
    /// CONFIG_TYPE
    /// </summary>
    public enum CONFIG_TYPE
    {
        /// <summary>
        /// DEFAULTS is 0 and CURRENT is 1; neither has a Description string.
        /// </summary>
        DEFAULTS,
        CURRENT
    }

    /// <summary>
    /// Shares member names with ENUM_SESSION but is a separate type with a fifth member, SL_FLAG,
    /// whose value and string are both 4.
    /// </summary>
    public enum ENUM_TARGET
    {
        [Description("0")]
        SESSION_S0,
        [Description("1")]
        SESSION_S1,
        [Description("2")]
        SESSION_S2,
        [Description("3")]
        SESSION_S3,
        [Description("4")]
        SL_FLAG,
    };

    /// <summary>
    /// ENUM_ACTION
    /// </summary>
    public enum ENUM_ACTION
    {
        /// <summary>
        /// The strings are fixed while positions are not, so reordering these eight members would
        /// make a member's value differ from its string.
        /// </summary>
        [Description("0")]
        INV_A_NOT_INV_B_OR_ASRT_SL_NOT_DSRT_SL,
        [Description("1")]
        INV_A_OR_ASRT_SL,
        [Description("2")]
        NOT_INV_B_OR_NOT_DSRT_SL,
        [Description("3")]
        INV_A2BB2A_NOT_INV_A_OR_NEG_SL_NOT_ASRT_SL,
        [Description("4")]
        INV_B_NOT_INV_A_OR_DSRT_SL_NOT_ASRT_SL,
        [Description("5")]
        INV_B_OR_DSRT_SL,
        [Description("6")]
        NOT_INV_A_OR_NOT_ASRT_SL,
        [Description("7")]
        NOT_INV_A2BB2A_OR_NOT_NEG_SL
    };

    public enum ENUM_ACCESS_PERMISSIONS
    {
        [Description("0")]
        ACCESSIBLE,
        [Description("1")]
        PERM_ACCESSIBLE,
        [Description("2")]
        SECURED_ACCESSIBLE,
        [Description("3")]
        ALWAYS_NOT_ACCESSIBLE,
        /// <summary>
        /// Breaks the digit pattern: its value is 4 but its string is "x", so it cannot be read
        /// back as a number.
        /// </summary>
        [Description("x")]
        UNKNOWN
    };

    public enum ENUM_BEEPER_VOLUME
    {
        [Description("0")]
        HIGH_BEEP,
        [Description("1")]
        MEDIUM_BEEP,
        [Description("2")]
        LOW_BEEP,
        [Description("3")]
        QUITE_BEEP
    };

    public enum ENUM_BATCH_MODE
    {
        [Description("0")]
        DISABLE,
        [Description("1")]
        AUTO,
        [Description("2")]
        ENABLE
    };

    public enum ENUM_CHANGE_CONFIG_MODE
    {
        /// <summary>
        /// Strings here are lowercase words, not positions; SAVE_CONFIG is 0 but carries
        /// "saveconfig".
        /// </summary>
        [Description("saveconfig")]
        SAVE_CONFIG,
        [Description("savecustomdefaults")]
        SAVE_CUSOME_DEFAULTS,
        [Description("restorecustomdefaults")]
        RESTORE_CUSOME_DEFAULTS,
        [Description("restorefactorydefaults")]
        RESTORE_FACTORY_DEFAULTS
    };

    public enum ENUM_DEVIDE_RATIO
    {
        /// <summary>
        /// The slash makes "64/3" text, not a number; DR_64_3 has value 1.
        /// </summary>
        [Description("8")]
        DR_8,
        [Description("64/3")]
        DR_64_3
    };

    public enum ENUM_FORWARD_LINK_MODULATION
    {
        [Description("PR_ASK")]
        PR_ASK,
        [Description("SSB_ASK")]
        SSB_ASK,
        [Description("DSB_ASK")]
        DSB_ASK
    };

    public enum ENUM_MEMORY_BANK
    {
        [Description("epc")]
        EPC,
        [Description("tid")]
        TID,
        [Description("user")]
        USER,
        [Description("reserved")]
        RESV
    };

    public enum ENUM_MODULATION
    {
        /// <summary>
        /// Value and digit differ, e.g. MV_8 is 3 but carries "M8".
        /// </summary>
        [Description("FM0")]
        MV_FM0,
        [Description("M2")]
        MV_2,
        [Description("M4")]
        MV_4,
        [Description("M8")]
        MV_8,
    };

    public enum ENUM_SESSION
    {
        [Description("0")]
        SESSION_S0,
        [Description("1")]
        SESSION_S1,
        [Description("2")]
        SESSION_S2,
        [Description("3")]
        SESSION_S3
    };

    public enum ENUM_SPECTRAL_MASK_INDICATOR
    {
        [Description("unKnown")]
        SMI_UNKNOWN,
        [Description("Single")]
        SMI_SI,
        [Description("Multi")]
        SMI_MI,
        [Description("Dense")]
        SMI_DI
    };

    public enum ENUM_SL_FLAG
    {
        [Description("0")]
        SL_ALL,
        [Description("1")]
        DUMMY_SL_ALL,
        [Description("2")]
        SL_FLAG_DEASSERTED,
        [Description("3")]
        SL_FLAG_ASSERTED
    };

    public enum ENUM_STATE
    {
        [Description("0")]
        STATE_A,
        [Description("1")]
        STATE_B,
        [Description("2")]
        AB_FLIP
    };

    public enum ENUM_TRIGGER_ID
    {
        [Description("0")]
        TRIGGER_PRESS,
        [Description("1")]
        TRIGGER_RELEASE
    };
}
