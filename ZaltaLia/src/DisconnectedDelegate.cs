/*
 * Declares the parameterless callback that PeakCan raises after a CAN adapter is disconnected.
 */
namespace ZaltaLia
{
    public delegate void DisconnectedDelegate();
}
