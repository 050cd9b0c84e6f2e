/*
 * Base for parsed reply metadata. Its response type later chooses the parser for the data lines
 * that follow. A metadata line is "Command:<name>,<column>,<column>,...": the columns name, in
 * order, the comma-separated values of each data line that follows.
 */
namespace BELMEZA
{
    public abstract class MetaData : IMsg
    {
        public abstract RESPONSE_TYPE getResponseType();
        public MSG_TYPE getMsgType() { return MSG_TYPE.METADATA; }

        public string CommandName;
        public string[] Columns;

        protected static T FromString<T>(string str) where T : MetaData, new()
        {
            string[] fields = str.Split(',');
            T metaData = new T();
            metaData.CommandName = fields[0].Substring(fields[0].IndexOf(':') + 1).Trim();
            metaData.Columns = new string[fields.Length - 1];
            for (int i = 1; i < fields.Length; i++)
                metaData.Columns[i - 1] = fields[i].Trim();
            return metaData;
        }

        /// <summary>
        /// The value in the named column of a data line cut at commas, or null when there is none.
        /// </summary>
        internal string GetValue(string[] values, string column)
        {
            return ASCIIUtil.GetColumnValue(Columns, values, column);
        }
    }
}
