// Stand-in for the PCAN-Basic driver library (PCANBasic.dll), which this machine does not have.
// It carries CAN frames as UDP datagrams on 127.0.0.1 instead of a USB adapter: when the
// environment variable PCAN_STUB_PORT is set, channel PCAN_USBBUS1 reports available, Initialize
// binds that port, Read returns the next datagram received there and Write sends to port + 1.
// Datagram: 4-byte little-endian CAN id, 1 length byte, 8 data bytes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Peak.Can.Basic
{
    /// <summary>
    /// The methods below return only these three statuses; GetErrorText gives a port-specific text
    /// for PCAN_ERROR_INITIALIZE and the member name for the other two.
    /// </summary>
    public enum TPCANStatus : uint
    {
        PCAN_ERROR_OK = 0x00000,
        PCAN_ERROR_QRCVEMPTY = 0x00020,
        PCAN_ERROR_INITIALIZE = 0x40000,
    }

    public enum TPCANParameter : byte
    {
        PCAN_BUSOFF_AUTORESET = 0x07,
        PCAN_CHANNEL_CONDITION = 0x0D,
    }

    public enum TPCANBaudrate : ushort
    {
        PCAN_BAUD_250K = 0x011C,
        PCAN_BAUD_125K = 0x031C,
    }

    /// <summary>
    /// One static socket and port serve every channel, and only GetValue looks at the channel
    /// number. Initializing any channel therefore closes whatever socket an earlier Initialize
    /// opened.
    /// </summary>
    public static class PCANBasic
    {
        public const ushort PCAN_USBBUS1 = 0x51;
        public const ushort PCAN_USBBUS2 = 0x52;
        public const ushort PCAN_USBBUS3 = 0x53;
        public const ushort PCAN_USBBUS4 = 0x54;
        public const ushort PCAN_USBBUS5 = 0x55;
        public const ushort PCAN_USBBUS6 = 0x56;
        public const ushort PCAN_USBBUS7 = 0x57;
        public const ushort PCAN_USBBUS8 = 0x58;

        public const uint PCAN_PARAMETER_ON = 0x01;
        public const uint PCAN_CHANNEL_AVAILABLE = 0x01;
        public const uint PCAN_CHANNEL_OCCUPIED = 0x02;

        /// <summary>
        /// Null until Initialize binds and again after Uninitialize. Read, Write and Reset check it
        /// before use.
        /// </summary>
        private static UdpClient _Socket;
        /// <summary>
        /// Captured when Initialize runs. Write sends to _Port + 1, so with PCAN_STUB_PORT=5000 the
        /// program listens on 5000 and the other end on 5001.
        /// </summary>
        private static int _Port;

        /// <summary>
        /// Yields 0 when the variable is unset or not an integer, and GetValue treats 0 as no
        /// adapter present.
        /// </summary>
        private static int StubPort()
        {
            int port;
            return int.TryParse(Environment.GetEnvironmentVariable("PCAN_STUB_PORT"), out port) ? port : 0;
        }

        public static TPCANStatus GetValue(ushort channel, TPCANParameter parameter, out uint buffer, uint bufferLength)
        {
            // The parameter is not examined. Any query on PCAN_USBBUS1 yields
            // PCAN_CHANNEL_AVAILABLE (1) while a port is configured; every other channel yields 0.
            buffer = (channel == PCAN_USBBUS1 && StubPort() != 0) ? PCAN_CHANNEL_AVAILABLE : 0;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus SetValue(ushort channel, TPCANParameter parameter, ref uint buffer, uint bufferLength)
        {
            // Accepts every setting and stores nothing.
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Initialize(ushort channel, TPCANBaudrate baudrate)
        {
            try
            {
                // Closing first lets Initialize run again without the old socket still holding the
                // port. If the bind fails, for example because the port is in use, the result is
                // PCAN_ERROR_INITIALIZE and _Socket stays null.
                Uninitialize(channel);
                _Port = StubPort();
                _Socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, _Port));
                return TPCANStatus.PCAN_ERROR_OK;
            }
            catch (SocketException)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            }
        }

        public static TPCANStatus Uninitialize(ushort channel)
        {
            if (_Socket != null)
            {
                _Socket.Close();
                _Socket = null;
            }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Reset(ushort channel)
        {
            // Throws away every datagram already queued, so Read never returns frames that arrived
            // before the reset.
            while (_Socket != null && _Socket.Available > 0)
            {
                IPEndPoint from = null;
                _Socket.Receive(ref from);
            }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Read(ushort channel, out TPCANMsg message, out TPCANTimestamp timestamp)
        {
            message = new TPCANMsg { DATA = new byte[8] };
            timestamp = new TPCANTimestamp();
            // The field is read once, so the null check and the Receive below act on the same
            // instance.
            UdpClient socket = _Socket;
            if (socket == null || socket.Available == 0)
            {
                // Read never waits. An empty queue returns PCAN_ERROR_QRCVEMPTY with a zeroed
                // 8-byte DATA, so callers have to poll.
                return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            }
            IPEndPoint from = null;
            byte[] datagram = socket.Receive(ref from);
            message.ID = BitConverter.ToUInt32(datagram, 0);
            message.LEN = datagram[4];
            // A full 13-byte datagram fills all 8 bytes of DATA; a shorter one leaves the tail of
            // DATA at zero.
            Buffer.BlockCopy(datagram, 5, message.DATA, 0, Math.Min(8, datagram.Length - 5));
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Write(ushort channel, ref TPCANMsg message)
        {
            if (_Socket == null)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            }
            // The datagram is always 13 bytes and all 8 DATA bytes are copied whatever LEN says,
            // so DATA must hold at least 8 bytes or BlockCopy throws.
            byte[] datagram = new byte[13];
            BitConverter.GetBytes(message.ID).CopyTo(datagram, 0);
            datagram[4] = message.LEN;
            Buffer.BlockCopy(message.DATA, 0, datagram, 5, 8);
            _Socket.Send(datagram, datagram.Length, new IPEndPoint(IPAddress.Loopback, _Port + 1));
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus GetErrorText(TPCANStatus error, ushort language, StringBuilder buffer)
        {
            // The text is appended, not substituted, so the caller should pass an empty builder.
            buffer.Append(error == TPCANStatus.PCAN_ERROR_INITIALIZE ? "The loopback port " + StubPort() + " could not be opened." : error.ToString());
            return TPCANStatus.PCAN_ERROR_OK;
        }
    }
}
