/*
 * Gives the heater's actual off or on state as 0 or 1.
 */
namespace ZaltaLia
{
    public enum HeaterState
    {
        Off = 0, On = 1
    }
}
