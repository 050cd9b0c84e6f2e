/*
 * A caller's part: builds a command's text and a settings request, then hands reply lines to
 * getReplyMsg and prints what comes back. The lines are the arguments, or standard input with
 * "-", or the sample lines below. A metadata reply is kept and passed with the data lines after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BELMEZA;

class Program
{
    /// <summary>
    /// The column line listing EPC, RSSI and TagSeenCount comes before the two tag lines it
    /// describes, because Main carries forward only metadata it has already seen.
    /// </summary>
    static readonly string[] SampleLines =
    {
        "Command:setregulatory .region eu .hoppingon .enabledchannels 1 .noexec",
        "Command:inventory,Status:OK",
        "Command:inventory,EPC,RSSI,TagSeenCount",
        "E2801160600002040000ABCD,-52,3",
        "E2801160600002040000ABCE,-61,1",
        "Notification:BatteryEvent,Cause:Low,Level:20,Charging:0",
    };

    /// <summary>
    /// Input depends on the arguments: a single "-" reads standard input, any other arguments are
    /// used as the lines themselves, and no arguments fall back to SampleLines.
    /// </summary>
    static void Main(string[] args)
    {
        Command_Read read = new Command_Read();
        read.Bank = ENUM_MEMORY_BANK.USER;
        read.Offset = 0;
        read.Length = 4;
        Console.WriteLine("command:  " + ASCIIProcessor.getCommandString(read));
        Console.WriteLine("settings: " + ASCIIProcessor.getCommandConfig(COMMAND_TYPE.COMMAND_READ, CONFIG_TYPE.CURRENT));

        IEnumerable<string> lines = SampleLines;
        if (args.Length == 1 && args[0] == "-")
            lines = ReadAll(Console.In);
        else if (args.Length > 0)
            lines = args;

        // This starts as null, so lines before any metadata are parsed without one. Each MetaData
        // reply replaces it, and other replies leave it alone, so one header serves every data
        // line up to the next header.
        MetaData metaData = null;
        foreach (string line in lines)
        {
            Console.WriteLine("> " + line);
            // Each line is parsed in its own try, so a bad line prints its exception type and
            // message and the loop moves on to the next line.
            try
            {
                IMsg msg = ASCIIProcessor.getReplyMsg(line, metaData);
                if (msg is MetaData) metaData = (MetaData)msg;
                Console.WriteLine("  " + Describe(msg));
            }
            catch (Exception e)
            {
                Console.WriteLine("  " + e.GetType().Name + ": " + e.Message);
            }
        }
    }

    /// <summary>
    /// Lines are yielded lazily until ReadLine returns null at end of input, so each line is parsed
    /// as soon as it is read.
    /// </summary>
    static IEnumerable<string> ReadAll(TextReader reader)
    {
        string line;
        while ((line = reader.ReadLine()) != null)
            yield return line;
    }

    /// <summary>
    /// A null result means getReplyMsg had no parser for the name. Commands print through their own
    /// ToString. Any other message lists its public fields by reflection, with each value formatted
    /// by Show.
    /// </summary>
    static string Describe(IMsg msg)
    {
        if (msg == null) return "(no parser for this name)";
        if (msg is Command) return msg.GetType().Name + ": " + ((Command)msg).ToString();
        List<string> parts = new List<string>();
        foreach (FieldInfo field in msg.GetType().GetFields())
            parts.Add(field.Name + "=" + Show(field.GetValue(msg)));
        return msg.GetType().Name + " " + string.Join(" ", parts);
    }

    static string Show(object value)
    {
        // Bytes print as hex with the dashes removed, so { 0xE2, 0x80 } shows as "E280".
        if (value is byte[]) return BitConverter.ToString((byte[])value).Replace("-", "");
        if (value is string[]) return "[" + string.Join(",", (string[])value) + "]";
        if (value is Dictionary<string, string>)
        {
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<string, string> pair in (Dictionary<string, string>)value)
                pairs.Add(pair.Key + ":" + pair.Value);
            return "{" + string.Join(",", pairs) + "}";
        }
        return value == null ? "null" : value.ToString();
    }
}
