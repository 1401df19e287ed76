namespace ZaltaLia
{
    /// <summary>
    /// Not a Flags enum, and Enabled shares bits with Sleeping and SleepWakeUpOnTimeout.
    /// </summary>
    public enum SleepMode
    {
        Disabled               = 0x00, //bit zero off
        Sleeping               = 0x02, //bit one on
        SleepOnTimeout         = 0x03, //both bits are on
        SleepWakeUpOnTimeout   = 0x04,
        Enabled = 0x06
    }
}
