/*
 * Static, settable defaults that any code in the program can read or change: the display base, the
 * temperature unit, the CAN bitrate and the selected BMS ids.
 */
using System.Collections.Generic;
using Peak.Can.Basic;

namespace LiftPackMonitor
{
    public static class Globals
    {
        public static NumeralBase NumeralBase { get; set; } = NumeralBase.Hex;
        public static TemperatureUnit TemperatureUnit { get; set; } = TemperatureUnit.Fahrenheit;
        public static TPCANBaudrate Baudrate { get; set; } = TPCANBaudrate.PCAN_BAUD_125K;
        /// <summary>
        /// LiftPack indexes entries 0 and 1 directly, so this list needs at least two ids.
        /// </summary>
        public static List<uint> Selected_Bmses { get; set; } = new List<uint> { 0x400, 0x401 };
    }
}
