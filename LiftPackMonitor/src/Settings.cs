namespace LiftPackMonitor
{
    public enum RemindLaterFormat : int
    {
        /// <summary>
        /// Values are implicit: Minutes 0, Hours 1, Days 2.
        /// </summary>
        Minutes, Hours, Days
    }

    /// <summary> 
    /// Temperatures are displayed in celsius or fahrenheit
    /// </summary>
    public enum TemperatureUnit : int
    { 
        Celsius, Fahrenheit
    }

}
