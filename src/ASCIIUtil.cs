/*
 * Text helpers shared by the commands, notifications and responses. Commands split the text before
 * the first comma at '.', so each node is "name value" or a bare "name". Notifications split at ','
 * into "Name:value" fields. Names are matched without regard to case, because ToString writes them
 * lowercased while FromString looks them up in mixed case.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BELMEZA
{
    internal static class ASCIIUtil
    {
        public static bool isNullOrBlank(string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }

        /// <summary>
        /// The name of a node is its text up to the first space or ':', so "bank epc" gives "bank"
        /// and the notification field "Charging:1" gives "Charging".
        /// </summary>
        static string NodeName(string node)
        {
            string trimmed = node.Trim();
            int end = trimmed.IndexOfAny(new char[] { ' ', '\t', ':' });
            return end == -1 ? trimmed : trimmed.Substring(0, end);
        }

        static bool IsNamed(string node, string name)
        {
            return node != null && string.Equals(NodeName(node), name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the value after the name of the first node called name, trimmed: "" for a bare
        /// node and null when no node has that name.
        /// </summary>
        public static string GetNodeValue(string[] nodes, string name)
        {
            foreach (string node in nodes)
            {
                if (!IsNamed(node, name)) continue;
                string trimmed = node.Trim();
                return trimmed.Substring(NodeName(node).Length).Trim();
            }
            return null;
        }

        public static bool IsNodePresent(string[] nodes, string name)
        {
            foreach (string node in nodes)
            {
                if (IsNamed(node, name)) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the text after the first ':' of the field called name, trimmed, or null when no
        /// field has that name. "Level:80" gives "80" for "Level".
        /// </summary>
        public static string GetFieldValue(string[] fields, string name)
        {
            foreach (string field in fields)
            {
                int colon = field.IndexOf(':');
                if (colon != -1 && string.Equals(field.Substring(0, colon).Trim(), name, StringComparison.OrdinalIgnoreCase))
                    return field.Substring(colon + 1).Trim();
            }
            return null;
        }

        /// <summary>
        /// Returns the value in the column called name of a data line, trimmed, or null when the
        /// metadata has no such column or the line is too short.
        /// </summary>
        public static string GetColumnValue(string[] columns, string[] values, string name)
        {
            for (int i = 0; i < columns.Length && i < values.Length; i++)
            {
                if (string.Equals(columns[i], name, StringComparison.OrdinalIgnoreCase))
                    return values[i].Trim();
            }
            return null;
        }

        /// <summary>
        /// Parses decimal text into a boxed value of the named type. The callers pass "" or no
        /// format; "bool" takes "true", "false", "1" or "0".
        /// </summary>
        public static object ParseValueTypeFromString(string value, string type, string format = "")
        {
            string text = value.Trim();
            switch (type)
            {
                case "short":
                    return short.Parse(text, CultureInfo.InvariantCulture);
                case "int":
                    return int.Parse(text, CultureInfo.InvariantCulture);
                case "long":
                    return long.Parse(text, CultureInfo.InvariantCulture);
                case "byte":
                    return byte.Parse(text, CultureInfo.InvariantCulture);
                case "bool":
                    if (text == "1") return true;
                    if (text == "0") return false;
                    return bool.Parse(text);
                case "String":
                    return text;
                default:
                    throw new ArgumentException("Unknown value type: " + type);
            }
        }

        /// <summary>
        /// "Hex" reads two hex digits per byte ("0A1B"); any other format reads bytes as decimal
        /// numbers separated by spaces ("10 27").
        /// </summary>
        public static object ParseArrayFromString(string value, string type, string format)
        {
            if (type != "byteArray") throw new ArgumentException("Unknown array type: " + type);
            string text = value.Trim();
            if (format == "Hex")
            {
                if (text.Length % 2 != 0) throw new FormatException("Odd number of hex digits: " + text);
                byte[] bytes = new byte[text.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] = byte.Parse(text.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return bytes;
            }
            string[] parts = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] result = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                result[i] = byte.Parse(parts[i], CultureInfo.InvariantCulture);
            return result;
        }

        /// <summary>
        /// The inverse of ParseArrayFromString. A null array gives "".
        /// </summary>
        public static string ConvertArrayToString(byte[] array, string type, string format)
        {
            if (type != "byteArray") throw new ArgumentException("Unknown array type: " + type);
            if (array == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (byte b in array)
            {
                if (format == "Hex")
                    sb.Append(b.ToString("X2", CultureInfo.InvariantCulture));
                else
                    sb.Append(sb.Length == 0 ? "" : " ").Append(b.ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Cuts the text before the first comma into element 0, the nodes ahead of the first node
        /// called name, and one chunk per node called name, holding it and the nodes after it up
        /// to the next one. "cmd .rec .a 1 .rec .a 2" with "rec" gives "cmd ", "rec .a 1 " and
        /// "rec .a 2".
        /// </summary>
        public static string[] GetNodes(string str, string name)
        {
            List<string> chunks = new List<string>();
            StringBuilder current = new StringBuilder();
            foreach (string node in str.Split(',')[0].Split('.'))
            {
                if (IsNamed(node, name))
                {
                    chunks.Add(current.ToString());
                    current.Clear();
                }
                else if (current.Length > 0 || chunks.Count > 0)
                {
                    current.Append('.');
                }
                current.Append(node);
            }
            chunks.Add(current.ToString());
            return chunks.ToArray();
        }
    }
}
