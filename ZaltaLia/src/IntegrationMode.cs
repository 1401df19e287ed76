/*
 * Chooses whether the integration is off or set to Crown, as 0 or 1.
 */
namespace ZaltaLia
{
    public enum IntegrationMode
    {
        Off = 0, Crown = 1
    }
}
