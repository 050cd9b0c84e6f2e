using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /// <summary>Command_GetCapabilities</summary>
    ///<summary>This command gets the Emulator's 1. Available SimulatedTag Memory 2. Available memory left for simulation (In bytes) This command is applicable to Emulator Only. </summary>
    public class Command_GetCapabilities : Command
    {
        public static String commandName = "GetCapabilities";

        public override COMMAND_TYPE getCommandType()
        {
            return COMMAND_TYPE.NON_CONFIG;
        }
        
        /// <summary>
        /// Never given keys, because this command has no parameters.
        /// </summary>
        private Dictionary<String, Boolean> _paramPresentDict;
        public Command_GetCapabilities()
        {
            _paramPresentDict = new Dictionary<String, Boolean>();
        }

        /// <summary>
        /// The output is always just "getcapabilities".
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(Command_GetCapabilities.commandName.ToLower());
            
            return str.ToString();
        }

        /// <summary>
        /// The split result is unused, because there are no parameters to read back.
        /// </summary>
        public override void FromString(String str)
        {
            String[] nodes = str.Split(new Char[] { ',' })[0].Split(new Char[] { '.' });

        }

    }
}
