/*
 * Maps a contactor's open or closed state to the numbers 0 and 1.
 */
namespace ZaltaLia
{
    public enum ContactorState
    {
        Open = 0,
        Closed = 1
    }
}
