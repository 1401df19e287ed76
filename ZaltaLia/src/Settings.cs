/*
 * Holds two integer settings: the PCAN read-message interval and a command timeout.
 */
namespace ZaltaLia
{
    public class Settings
    {
        public int PeakCanReadMessagesInterval { get; set; }
        public int PeakCanCommandTimeout { get; set; }

        public Settings()
        {
        }
    }
}
