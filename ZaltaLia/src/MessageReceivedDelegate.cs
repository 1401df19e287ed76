/*
 * Callback that PeakCan invokes with each received frame that passes the ID filter.
 */
namespace ZaltaLia
{
    public delegate void MessageReceivedDelegate(ElreRex message);
}
