/*
 * Numbers the battery pack types starting at one, so the default zero matches no member.
 */
namespace ZaltaLia
{
    public enum PackType
    {
        S8 = 0x01,
        M24 = 0x02,
        X48 = 0x03,
        M36 =0x04,
        X36 =0x05,
        L48 =0x06,
        C48=0x07,
        PHEV = 0x08,
        PHEV2 = 0x09
    }
}
