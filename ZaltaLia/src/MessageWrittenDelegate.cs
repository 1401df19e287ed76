/*
 * Callback raised after a frame is written; PeakCan passes no command, so that argument stays
 * null.
 */
namespace ZaltaLia
{
    public delegate void MessageWrittenDelegate(ElreRex message, string command = null);
}
