using System;
using System.Runtime.InteropServices;

namespace Peak.Can.Basic
{
    /// <summary>
    /// Type of the PCAN device
    /// </summary>
    public enum TPCANDevice : byte
    {
        /// <summary>
        /// Undefined, unknown or not selected PCAN device value
        /// </summary>
        PCAN_NONE = 0x00,
        /// <summary>
        /// PCAN Non-Plug&Play devices. NOT USED WITHIN PCAN-Basic API
        /// </summary>
        PCAN_PEAKCAN = 0x01,
        /// <summary>
        /// PCAN-ISA, PCAN-PC/104
        /// </summary>
        PCAN_ISA = 0x02,
        /// <summary>
        /// PCAN-Dongle
        /// </summary>
        PCAN_DNG = 0x03,
        /// <summary>
        /// PCAN-PCI, PCAN-cPCI, PCAN-miniPCI, PCAN-PCI Express
        /// </summary>
        PCAN_PCI = 0x04,
        /// <summary>
        /// PCAN-USB, PCAN-USB Pro
        /// </summary>
        PCAN_USB = 0x05,
        /// <summary>
        /// PCAN-PC Card
        /// </summary>
        PCAN_PCC = 0x06,
        /// <summary>
        /// PCAN Virtual hardware. NOT USED WITHIN PCAN-Basic API
        /// </summary>
        PCAN_VIRTUAL = 0x07,
        /// <summary>
        /// PCAN Gateway devices
        /// </summary>
        PCAN_LAN = 0x08,
    }

    /// <summary>
    /// Represents the type of PCAN hardware to be initialized
    /// </summary>
    public enum TPCANType : byte
    {
        /// <summary>
        /// PCAN-ISA 82C200
        /// </summary>
        PCAN_TYPE_ISA = 0x01,
        /// <summary>
        /// PCAN-ISA SJA1000
        /// </summary>
        PCAN_TYPE_ISA_SJA = 0x09,
        /// <summary>
        /// PHYTEC ISA
        /// </summary>
        PCAN_TYPE_ISA_PHYTEC = 0x04,
        /// <summary>
        /// PCAN-Dongle 82C200
        /// </summary>
        PCAN_TYPE_DNG = 0x02,
        /// <summary>
        /// PCAN-Dongle EPP 82C200
        /// </summary>
        PCAN_TYPE_DNG_EPP = 0x03,
        /// <summary>
        /// PCAN-Dongle SJA1000
        /// </summary>
        PCAN_TYPE_DNG_SJA = 0x05,
        /// <summary>
        /// PCAN-Dongle EPP SJA1000
        /// </summary>
        PCAN_TYPE_DNG_SJA_EPP = 0x06
    }

    /// <summary>
    /// The type of a PCAN message
    /// </summary>
    [Flags]
    public enum TPCANMessageType : byte
    {
        /// <summary>
        /// The PCAN message is a CAN Standard Frame (11-bit identifier)
        /// </summary>
        PCAN_MESSAGE_STANDARD = 0x00,
        /// <summary>
        /// The PCAN message is a CAN Remote-Transfer-Request Frame
        /// </summary>
        PCAN_MESSAGE_RTR = 0x01,
        /// <summary>
        /// The PCAN message is a CAN Extended Frame (29-bit identifier)
        /// </summary>
        PCAN_MESSAGE_EXTENDED = 0x02,
        /// <summary>
        /// The PCAN message represents a FD frame in terms of CiA Specs
        /// </summary>
        PCAN_MESSAGE_FD = 0x04,
        /// <summary>
        /// The PCAN message represents a FD bit rate switch (CAN data at a higher bit rate)
        /// </summary>
        PCAN_MESSAGE_BRS = 0x08,
        /// <summary>
        /// The PCAN message represents a FD error state indicator(CAN FD transmitter was error active)
        /// </summary>
        PCAN_MESSAGE_ESI = 0x10,
        /// <summary>
        /// The PCAN message represents a PCAN status message
        /// </summary>
        PCAN_MESSAGE_STATUS = 0x80,
    }

    /// <summary>
    /// The type of a PCAN message
    /// </summary>
    public enum TPCANMode : byte
    {
        /// <summary>
        /// The PCAN message is a CAN Standard Frame (11-bit identifier)
        /// </summary>
        PCAN_MODE_STANDARD = 0x00,
        /// <summary>
        /// The PCAN message is a CAN Extended Frame (29-bit identifier)
        /// </summary>
        PCAN_MODE_EXTENDED = 0x02
    }

    /// <summary>
    /// A timestamp for a received PCAN message.
    /// <para>
    /// Value = (micros + 1000 * millis + 0x100000000 * 1000 * millis_overflow) 
    /// </para>
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TPCANTimestamp
    {
        /// <summary>
        /// Base-value: milliseconds: 0.. 2^32-1
        /// </summary>
        public UInt32 millis;
        /// <summary>
        /// Roll-arounds of millis
        /// </summary>
        public UInt16 millis_overflow;
        /// <summary>
        /// Microseconds: 0..999
        /// </summary>
        public UInt16 micros;
    }

    /// <summary>
    /// A CAN message
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TPCANMsg
    {
        /// <summary>
        /// 11/29-bit message identifier
        /// </summary>
        public UInt32 ID;
        /// <summary>
        /// Type of the message
        /// </summary>
        [MarshalAs(UnmanagedType.U1)] 
        public TPCANMessageType MSGTYPE;
        /// <summary>
        /// Data Length Code of the message (0..8)
        /// </summary>
        public byte LEN;
        /// <summary>
        /// Data of the message (DATA[0]..DATA[7]).
        /// Peak.Can.Basic.MAX.LEN = 8
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] 
        public byte[] DATA;
    }
    /// <summary>
    /// A CAN-FD message
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TPCANMsgFD
    {
        /// <summary>
        /// 11/29-bit message identifier
        /// </summary>
        public UInt32 ID;
        /// <summary>
        /// Type of the message
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public TPCANMessageType MSGTYPE;
        /// <summary>
        /// Data Length Code of the message (0..8,12,16,20,24,32,48,64)
        /// </summary>
        public byte DLC;      
        /// <summary>
        /// DataFD of the message (DATA[0]..DATA[63]).
        /// Peak.Can.Basic.MAXFD_LEN = 64
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] DATA;
    }
}
