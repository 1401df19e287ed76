/*
 * Gives polarity as Reversed at 0 or Normal at 1, so the default value is Reversed.
 */
namespace ZaltaLia
{
    public enum Polarity
    {
        Reversed = 0,
        Normal = 1
    }
}
