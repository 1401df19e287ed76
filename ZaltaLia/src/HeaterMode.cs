/*
 * Names the heater modes off, on, automatic and inactive, numbered 0 to 3.
 */
namespace ZaltaLia
{
    public enum HeaterMode
    {
        Off = 0, On = 1, Automatic = 2, Inactive = 3
    }
}
