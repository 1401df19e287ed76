// Stand-in for the InnoMaker USB2CAN driver library, which this machine does not have. It
// carries CAN frames as UDP datagrams on 127.0.0.1 instead of a USB dongle: when the environment
// variable INNOMAKER_STUB_PORT is set, the scan finds one device, which listens on that port and
// sends to port + 1. Received frames come back as 20-byte host frames with echo_id 0xFFFFFFFF.
// Datagram: 4-byte little-endian CAN id, 1 length byte, 8 data bytes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace InnoMakerUsb2CanLib
{
    public class InnoMakerDevice
    {
        public bool isOpen;
        internal int Port;
        internal UdpClient Socket;
    }

    public class UsbCan
    {
        public enum UsbCanMode
        {
            UsbCanModeNormal = 0,
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct innomaker_host_frame
        {
            public UInt32 echo_id;
            public UInt32 can_id;
            public byte can_dlc;
            public byte channel;
            public byte flags;
            public byte reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] data;
        }

        public struct innomaker_device_bittming
        {
            public UInt32 prop_seg;
            public UInt32 phase_seg1;
            public UInt32 phase_seg2;
            public UInt32 sjw;
            public UInt32 brp;
        }

        private readonly List<InnoMakerDevice> _Devices = new List<InnoMakerDevice>();

        public void scanInnoMakerDevices()
        {
            _Devices.Clear();
            int port;
            if (int.TryParse(Environment.GetEnvironmentVariable("INNOMAKER_STUB_PORT"), out port))
            {
                _Devices.Add(new InnoMakerDevice { Port = port });
            }
        }

        public InnoMakerDevice getInnoMakerDevice(int index)
        {
            return index < _Devices.Count ? _Devices[index] : null;
        }

        public bool UrbSetupDevice(InnoMakerDevice device, UsbCanMode mode, innomaker_device_bittming bittming)
        {
            try
            {
                closeInnoMakerDevice(device);
                device.Socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, device.Port));
                device.isOpen = true;
            }
            catch (SocketException)
            {
                device.isOpen = false;
            }
            return device.isOpen;
        }

        public bool UrbResetDevice(InnoMakerDevice device)
        {
            byte[] frame = new byte[20];
            while (getInnoMakerDeviceBuf(device, frame, frame.Length)) { }
            return true;
        }

        public bool closeInnoMakerDevice(InnoMakerDevice device)
        {
            if (device == null || device.Socket == null)
            {
                return false;
            }
            device.Socket.Close();
            device.Socket = null;
            device.isOpen = false;
            return true;
        }

        /// <summary>
        /// Fills buffer with the next received frame as a host frame; false when none is waiting.
        /// </summary>
        public bool getInnoMakerDeviceBuf(InnoMakerDevice device, byte[] buffer, int length)
        {
            UdpClient socket = device == null ? null : device.Socket;
            if (socket == null || socket.Available == 0)
            {
                return false;
            }
            IPEndPoint from = null;
            byte[] datagram = socket.Receive(ref from);
            Array.Clear(buffer, 0, length);
            BitConverter.GetBytes(UInt32.MaxValue).CopyTo(buffer, 0);
            Buffer.BlockCopy(datagram, 0, buffer, 4, 4);
            buffer[8] = datagram[4];
            Buffer.BlockCopy(datagram, 5, buffer, 12, Math.Min(8, datagram.Length - 5));
            return true;
        }

        /// <summary>
        /// Sends a host frame (can_id at byte 4, dlc at byte 8, data from byte 12) to port + 1.
        /// </summary>
        public bool sendInnoMakerDeviceBuf(InnoMakerDevice device, byte[] buffer, int length)
        {
            if (device == null || device.Socket == null)
            {
                return false;
            }
            byte[] datagram = new byte[13];
            Buffer.BlockCopy(buffer, 4, datagram, 0, 4);
            datagram[4] = buffer[8];
            Buffer.BlockCopy(buffer, 12, datagram, 5, 8);
            device.Socket.Send(datagram, datagram.Length, new IPEndPoint(IPAddress.Loopback, device.Port + 1));
            return true;
        }
    }
}
