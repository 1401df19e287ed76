/*
 * Defines what a CAN adapter provides: connecting at a baud rate, writing frames, limiting
 * received IDs with a filter, and reporting traffic through callbacks. In PeakCan, Connect picks
 * the adapter and sets PeakCanAdapter or InnoAdapter. WriteMessage then uses those flags to choose
 * WriteMessageP or WriteMessageI.
 */
using Peak.Can.Basic;

namespace ZaltaLia
{
    public interface ICanHardware
    {
        bool IsConnected { get; set; }

        MessageTracker MessageTracker { get; set; }
        MessageReceivedDelegate MessageReceived { get; set; }
        MessageWrittenDelegate MessageWritten { get; set; }

        DisconnectedDelegate Disconnected { get; set; }
        ConnectedDelegate Connected { get; set; }

        void Connect(TPCANBaudrate baudrate);
        void Disconnect();
        void WriteMessage(ref ElreRex message);
        void WriteMessageP(ref ElreRex message);
        void WriteMessageI(ref ElreRex message);
        bool Filter(uint fromId, uint toId);
        bool ResetFilter();
        bool isFlashing { get; set; }
        ElreRex CreateMessage(uint id, params byte[] data);
        bool PeakCanAdapter { get; set; }
        bool InnoAdapter { get; set; }

        void Dispose();
    }
}
