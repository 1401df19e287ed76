/*
 * Declares the parameterless callback that PeakCan raises once a CAN adapter connects.
 */
namespace ZaltaLia
{
    public delegate void ConnectedDelegate();
}
