/*
 * Holds one CAN frame as the adapters pass it around: the identifier, a timestamp, the length
 * code, the payload and adapter-specific fields.
 */
using Peak.Can.Basic;
using System;

namespace ZaltaLia
{
    public struct ElreRex
    {
        public uint ID;
        public DateTime timestamp;
        public byte DLC;
        public byte[] Data;
        public UInt64 LawicelData;
        public UInt32 echoID;
        public TPCANMessageType MSGTYPE;
        public byte SendType;
        public Byte ExternFlag;
        public byte Flags;
    }
}
