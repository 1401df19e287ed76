/*
 * Bundles firmware data, one Bcm and a list of Bms, with a header recording when the object was
 * made and the versions of the assemblies that define Bcm and Firmware.
 */
using System.Collections.Generic;
using ZaltaLia;

namespace LiftPackMonitor
{
    public class FirmwareFile
    {
        public string Flash { get; set; }
        public string Eeprom { get; set; }
    }

    public class FirmwareSettings
    {
        /// <summary>
        /// Version fields are filled from the local clock and the loaded assemblies at
        /// construction. Bmses starts as an empty list, but Bcm stays null until assigned.
        /// </summary>
        public FirmwareSettings()
        {
            Timestamp = System.DateTime.Now;
            CoreDllVersion = typeof(Bcm).Assembly.GetName().Version.ToString();
            GuiVersion = typeof(Firmware).Assembly.GetName().Version.ToString();
            Bmses = new List<Bms>();
        }

        // Version info
        public System.DateTime Timestamp { get; set; }
        public string CoreDllVersion { get; set; }
        public string GuiVersion { get; set; }

        // Firmware data
        public Bcm Bcm { get; set; }
        public List<Bms> Bmses { get; set; }
    }
}
