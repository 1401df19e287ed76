/*
 * Lists four numbered states, from Disabled through Waiting and an active timer to a latched
 * expiry.
 */
namespace ZaltaLia
{
    public enum EwsState
    {
        Disabled = 0,
        Waiting = 1,   
        TimerActive = 2,
        LatchedExpired = 3
    }
}
