/*
 * Tag data from inventory, read, write, lock, kill, blockerase, blockpermalock,
 * execaccesssequence, gettags and simulateinventory. The metadata names the columns; each data
 * line is one tag. EPC and PC are hex. A line that carries any access column also fills
 * AccessOperation; otherwise it stays null.
 */
using System;

namespace BELMEZA
{
    /// <summary>
    /// Header type for the tag-data replies, built through the generic
    /// MetaData.FromString&lt;T&gt;.
    /// </summary>
    public class METADATA_TagData : MetaData
    {
        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.TAGDATA;
        }

        public static METADATA_TagData FromString(string str)
        {
            return FromString<METADATA_TagData>(str);
        }
    }

    public class Response_TagData : ResponseMsg
    {
        /// <summary>
        /// Two hex digits per byte: the 24-digit "E2801160600002040000ABCD" gives 12 bytes. An odd
        /// digit count throws a FormatException. A missing or blank column leaves the field null.
        /// </summary>
        public byte[] EPC;
        public byte[] PC;
        /// <summary>
        /// Parsed as short, so "-52" gives -52, and a value outside -32768..32767 throws an
        /// OverflowException.
        /// </summary>
        public short RSSI;
        public short Phase;
        public short ChannelIndex;
        /// <summary>
        /// Timestamps parse as decimal long and stay 0 when their column is absent or blank.
        /// </summary>
        public long FirstSeenTime;
        public long LastSeenTime;
        public int TagSeenCount;
        /// <summary>
        /// Read from the columns Operation, OperationStatus, MemoryBank, MemoryBankData,
        /// WordsOperationSucceeded and BlockPermaLockResult.
        /// </summary>
        public AcessOperation AccessOperation;

        public override RESPONSE_TYPE getResponseType()
        {
            return RESPONSE_TYPE.TAGDATA;
        }

        public static Response_TagData FromString(string str, MetaData metaData)
        {
            string value = null;
            string[] values = str.Split(',');
            Response_TagData response_TagData = new Response_TagData();

            value = metaData.GetValue(values, "EPC");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.EPC = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = metaData.GetValue(values, "PC");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.PC = (byte[])ASCIIUtil.ParseArrayFromString(value, "byteArray", "Hex");

            value = metaData.GetValue(values, "RSSI");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.RSSI = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = metaData.GetValue(values, "Phase");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.Phase = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = metaData.GetValue(values, "ChannelIndex");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.ChannelIndex = (short)ASCIIUtil.ParseValueTypeFromString(value, "short");

            value = metaData.GetValue(values, "FirstSeenTime");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.FirstSeenTime = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            value = metaData.GetValue(values, "LastSeenTime");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.LastSeenTime = (long)ASCIIUtil.ParseValueTypeFromString(value, "long");

            value = metaData.GetValue(values, "TagSeenCount");
            if (!ASCIIUtil.isNullOrBlank(value))
                response_TagData.TagSeenCount = (int)ASCIIUtil.ParseValueTypeFromString(value, "int");

            // The operation is built up front but is attached only if at least one access column
            // has a non-blank value. hasAccess records that.
            AcessOperation operation = new AcessOperation();
            bool hasAccess = false;

            value = metaData.GetValue(values, "Operation");
            if (!ASCIIUtil.isNullOrBlank(value)) { operation.opration = value; hasAccess = true; }

            value = metaData.GetValue(values, "OperationStatus");
            if (!ASCIIUtil.isNullOrBlank(value)) { operation.operationStatus = value; hasAccess = true; }

            value = metaData.GetValue(values, "MemoryBank");
            if (!ASCIIUtil.isNullOrBlank(value)) { operation.memoryBank = value; hasAccess = true; }

            value = metaData.GetValue(values, "MemoryBankData");
            if (!ASCIIUtil.isNullOrBlank(value)) { operation.memoryBankData = value; hasAccess = true; }

            value = metaData.GetValue(values, "WordsOperationSucceeded");
            if (!ASCIIUtil.isNullOrBlank(value))
            {
                // Int16 is the same type as short, so unboxing the "short" result works.
                operation.wordsOperationSucceeded = (Int16)ASCIIUtil.ParseValueTypeFromString(value, "short");
                hasAccess = true;
            }

            value = metaData.GetValue(values, "BlockPermaLockResult");
            if (!ASCIIUtil.isNullOrBlank(value)) { operation.BlockPermaLocakResult = value; hasAccess = true; }

            // A plain inventory line with only EPC, RSSI and TagSeenCount sets no access column
            // and leaves AccessOperation null.
            if (hasAccess)
                response_TagData.AccessOperation = operation;

            return response_TagData;
        }
    }
}
