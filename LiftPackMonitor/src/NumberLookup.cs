namespace LiftPackMonitor
{
    /// <summary>
    /// Numerals are displayed in a capital typeface or a lower case typeface
    /// </summary>
    public enum CapStyle : int
    {
        /// <summary>
        /// Values are implicit: Upper is 0, Lower 1, Title 2.
        /// </summary>
        Upper,
        Lower,
        Title
    }

    public enum NumeralBase : int
    {
        Decimal,
        Hex
    }
}
