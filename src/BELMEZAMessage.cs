/*
 * Declares the category enums for messages, notifications, replies and responses; none assigns
 * numbers, so each member's value is its position from zero.
 */
namespace BELMEZA
{
    public enum MSG_TYPE
    {
        COMMAND,
        METADATA,
        RESPONSE_MSG,
        NOTIFICATION_MSG
    }

    public enum NOTIFICATION_TYPE
    {
        STARTOPERATION,
        STOPOPERATION,
        OPERENDSUMMARY,
        TRIGGEREVENT,
        BATTERYEVENT,
        TEMPERATUREEVENT,
        POWEREVENT,
        BATCHMODEEVENT
    };

    /// <summary>
    /// Only internal enum here; UNKNOWN is last, value 5.
    /// </summary>
    internal enum REPLY_TYPE
    {
        GET_SETTINGS,
        METADATA,
        DATA,
        NOTIFY,
        STATUS,
        UNKNOWN
    };

    public enum RESPONSE_TYPE
    {
        TAGDATA,
        SUPPORTEDREGIONS,
        REGULATORYCONFIG,
        SUPPORTEDLINKPROFILES,
        VERSIONINFO,
        TAGPROXIMITYPERCENT,
        CAPABILITIES,
        ATTRIBUTEINFO,
        STATUS
    }
}
