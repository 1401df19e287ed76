/*
 * Names the three current sensor sources, numbered 0 to 2.
 */
namespace ZaltaLia
{
    public enum CurrentSensor
    {
        HASS = 0,
        Internal = 1,
        CCS = 2
    }
}
