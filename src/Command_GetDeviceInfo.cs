/*
 * Builds and reads the text of the device-info command from three switches: battery, temperature
 * and power. Setters flag a switch as assigned, and ToString appends each flagged switch that is
 * true. FromString sets all three according to whether ASCIIUtil.IsNodePresent finds each name in
 * a settings reply.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace BELMEZA
{
    /**
     * @file Command_GetDeviceInfo.cs 
	 * @brief Get information about the device including battery capacity, device temperature and device power consumption.
     */
	public class Command_GetDeviceInfo : Command
	{
		public override COMMAND_TYPE getCommandType()
		{
			return COMMAND_TYPE.COMMAND_GETDEVICEINFO;
		}
		
		public static string commandName = "GetDeviceInfo";
		/// <summary>
		/// One presence flag per switch. ToString checks the flag together with the value, so a
		/// switch that was never assigned is never sent.
		/// </summary>
		private Dictionary<string, bool> _paramPresentDict = null;
		
		public Command_GetDeviceInfo()
		{
			//Initialize the ParamPresent Dictionary
			_paramPresentDict = new Dictionary<string, bool>();
			_paramPresentDict.Add("battery",false);
			_paramPresentDict.Add("temperature",false);
			_paramPresentDict.Add("power",false);
		}

        /*Battery*/
        private bool m_battery;
        public bool battery
        {
            get { return m_battery; }
            set { m_battery = value; _paramPresentDict["battery"] = true; }
        }
        /*Temperature*/
        private bool m_temperature;
        public bool temperature
        {
            get { return m_temperature; }
            set { m_temperature = value; _paramPresentDict["temperature"] = true; }
        }
        /*Power*/
        private bool m_power;
        public bool power
        {
            get { return m_power; }
            set { m_power = value; _paramPresentDict["power"] = true; }
        }
		
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
			sb.Append(commandName.ToLower());
			
			// Example: battery = true and power = true, with temperature untouched, give
			// "getdeviceinfo .battery .power".
			if (_paramPresentDict["battery"] && battery)
				sb.Append(" "+".battery".ToLower());
			if (_paramPresentDict["temperature"] && temperature)
				sb.Append(" "+".temperature".ToLower());
			if (_paramPresentDict["power"] && power)
				sb.Append(" "+".power".ToLower());
			
			
			return sb.ToString();
		}

		public override void FromString(string str)
		{
			string[] subStrArray = (str.Split(','))[0].Split('.');

			// Every switch is assigned here: true when its name is found and false otherwise.
			// Parsing therefore replaces all earlier values and leaves all three flagged.
			if (ASCIIUtil.IsNodePresent(subStrArray, "battery"))
				battery = true;
			else
				battery = false;
			if (ASCIIUtil.IsNodePresent(subStrArray, "temperature"))
				temperature = true;
			else
				temperature = false;
			if (ASCIIUtil.IsNodePresent(subStrArray, "power"))
				power = true;
			else
				power = false;
		}
		
	}

}
