/*
 * Turns reply text into typed response objects in two steps. First, ResponseMetaDataFactory parses
 * a metadata line according to the command that produced it. Later, ResponseFactory parses a data
 * line according to that metadata's response type and passes the metadata on to the parser. The
 * caller must keep the metadata from the first step and supply it with each following data line.
 */
using System;

namespace BELMEZA
{
    internal class ResponseMetaDataFactory
    {
        /// <summary>
        /// The command name is trimmed before matching; parseMsg has already removed its spaces.
        /// Commands with no case here return null.
        /// </summary>
        public static MetaData getMetaDataInstance(string Command, string metaDataStr)
        {
            MetaData metaData = null;
            switch (Command.Trim())
            {               
                // All of these tag-related commands share the tag-data metadata parser, so their
                // data lines are all parsed later as Response_TagData.
                case "simulateinventory":
                case "inventory":
                case "read":
                case "write":
                case "lock":
                case "kill":
                case "blockerase":
                case "blockpermalock":
                case "execaccesssequence":
                case "gettags":
                    metaData = METADATA_TagData.FromString(metaDataStr);
                    break;               
                case "getallsupportedregions":
                    metaData = METADATA_SupportedRegions.FromString(metaDataStr);
                    break;               
                case "getregion":
                    metaData = METADATA_RegulatoryConfig.FromString(metaDataStr);
                    break;              
                case "getsupportedlinkprofiles":
                    metaData = METADATA_SupportedLinkProfiles.FromString(metaDataStr);
                    break;
                case "getversion":
                    metaData = METADATA_VersionInfo.FromString(metaDataStr);
                    break;
                case "locatetag":
                    metaData = METADATA_TagProximityPercent.FromString(metaDataStr);
                    break;
                case "getcapabilities":
                    metaData = METADATA_Capabilities.FromString(metaDataStr);
                    break;
                case "getattrinfo":
                    metaData = METADATA_AttributeInfo.FromString(metaDataStr);
                    break;
                default:
                    break;
            }
            return metaData;
        }
    }
    
    internal class ResponseFactory
    {
        /// <summary>
        /// mData chooses the parser through getResponseType, so it must not be null. A null value
        /// throws here, and getReplyMsg rewraps the error as a FormatException. A response type
        /// with no case returns null.
        /// </summary>
        public static ResponseMsg getResponseInstance(string resposeStr, MetaData mData)
        {
            ResponseMsg rspMsg = null;
            RESPONSE_TYPE type = mData.getResponseType();
            switch (type)
            {
                case RESPONSE_TYPE.TAGDATA:
                    rspMsg = Response_TagData.FromString(resposeStr, mData);
                    break;              
                case RESPONSE_TYPE.SUPPORTEDREGIONS:
                    rspMsg = Response_SupportedRegions.FromString(resposeStr, mData);
                    break;                
                case RESPONSE_TYPE.REGULATORYCONFIG:                    
                    rspMsg = Response_RegulatoryConfig.FromString(resposeStr, mData);
                    break;                
                case RESPONSE_TYPE.SUPPORTEDLINKPROFILES:
                    rspMsg = Response_SupportedLinkProfiles.FromString(resposeStr, mData);
                    break;
                case RESPONSE_TYPE.VERSIONINFO:
                    rspMsg = Response_VersionInfo.FromString(resposeStr, mData);
                    break;
                case RESPONSE_TYPE.TAGPROXIMITYPERCENT:
                    rspMsg = Response_TagProximityPercent.FromString(resposeStr, mData);
                    break;
                case RESPONSE_TYPE.CAPABILITIES:
                    rspMsg = Response_Capabilities.FromString(resposeStr, mData);
                    break;
                case RESPONSE_TYPE.ATTRIBUTEINFO:
                    rspMsg = Response_AttributeInfo.FromString(resposeStr, mData);
                    break;
                default:
                    break;
            }
            return rspMsg;
        }
        
    }

}
