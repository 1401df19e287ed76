/*
 * Names the two contactor check polarities, with normally open stored as 0 and normally closed as
 * 1.
 */
namespace ZaltaLia
{
    public enum ContactorOpCheckPolarity
    {
        NormallyOpen = 0,
        NormallyClosed = 1
    }
}
