/*
 * Lists the charger kinds the program can name, with None as the default zero.
 */
namespace ZaltaLia
{
    public enum ChargerType
    {
        None,
        Flux,
        ElconCan,
        Manual,
        Wheego,
        Bassi,
        XantrexXW,
        DeltaQ
    }
}
