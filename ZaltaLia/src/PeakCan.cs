using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using InnoMakerUsb2CanLib;
using Peak.Can.Basic;
using Timer = System.Timers.Timer;
using UsbCan = InnoMakerUsb2CanLib.UsbCan;

namespace ZaltaLia
{
    /// <summary>
    /// Drives a CAN bus through a PCAN channel or, when none is found, an InnoMaker dongle. A
    /// successful Connect sets exactly one of PeakCanAdapter and InnoAdapter, and every dispatch
    /// checks PeakCanAdapter first.
    /// </summary>
    public class PeakCan : ICanHardware, IDisposable
    {
        /// <summary>
        /// Channels are probed in this order during Connect, and the first one that reports as
        /// available is used.
        /// </summary>
        private ushort[] _Handles = {
                            PCANBasic.PCAN_USBBUS1,
                            PCANBasic.PCAN_USBBUS2,
                            PCANBasic.PCAN_USBBUS3,
                            PCANBasic.PCAN_USBBUS4,
                            PCANBasic.PCAN_USBBUS5,
                            PCANBasic.PCAN_USBBUS6,
                            PCANBasic.PCAN_USBBUS7,
                            PCANBasic.PCAN_USBBUS8,
                            0x509,
                            0x50A,
                            0x50B,
                            0x50C,
                            0x50D,
                            0x50E,
                            0x50F,
                            0x510,
                        };
        private static uint innomaker_MAX_TX_URBS = 0x0000000A;
        /// <summary>
        /// Zero means no PCAN channel has been chosen yet. Once set it is kept, so later Connect
        /// calls skip the search and reuse it.
        /// </summary>
        ushort _Handle = new ushort();
        private byte[] message_data = new byte[8];
        public bool IsConnected { get; set; }

        public MessageTracker MessageTracker { get; set; }
        public ConvertMessage MessageConversion { get; set; }
        public MessageReceivedDelegate MessageReceived { get; set; }
        public MessageWrittenDelegate MessageWritten { get; set; }
        public DisconnectedDelegate Disconnected { get; set; }
        public ConnectedDelegate Connected { get; set; }
        /// <summary>
        /// Counts of each non-OK status returned by PCAN reads. Connect rebuilds it empty.
        /// </summary>
        public Dictionary<TPCANStatus, int> CanBusErrors { get; private set; }
        private Timer _ReadMessageTimer;
        public bool PeakCanAdapter { get; set; }
        public bool InnoAdapter { get; set; }
        public TPCANStatus CanBusStatus { get; private set; }

        private UsbCan usbIO { get; set; }
        public InnoMakerDevice InnoDongle { get; set; }

        private uint filterIDStart { get; set; }
        private uint filterIDEnd { get; set; }
        private bool filterMessages { get; set; }
        public bool isFlashing { get; set; }
        private static uint receivedframes { get; set; }


        public PeakCan(int readMessageInterval)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so reads, handlers and
            // tracker updates run off the caller's thread.
            _ReadMessageTimer = new Timer { Interval = readMessageInterval };
            _ReadMessageTimer.Elapsed += OnReadMessageTimerElapsed;
        }

        private void OnReadMessageTimerElapsed(object sender, EventArgs e)
        {
            // Stopping first keeps ticks from overlapping while a read drains the queue, and the
            // next interval counts from the end of this read. If a read throws, the restart below
            // is not reached, and it is skipped once Disconnect has run.
            _ReadMessageTimer.Stop();
            if (PeakCanAdapter)
            {
                ReadMessage();
            }
            else if (InnoAdapter)
            {
                InnoRead();
            }

            lock (_ReadMessageTimer)
            {
                if (IsConnected) _ReadMessageTimer.Start();
            }
        }

        

        /// <summary>
        /// Resets the tracker, converter and error counts, then tries PCAN and falls back to the
        /// InnoMaker dongle. Throws if initialization fails or no dongle is found.
        /// </summary>
        public void Connect(TPCANBaudrate baudrate)
        {
            //Clear out statistics
            this.MessageTracker = new MessageTracker();
            this.MessageConversion = new ConvertMessage();

            uint iChannelCondition;
            TPCANStatus result = TPCANStatus.PCAN_ERROR_OK;
            CanBusErrors = new Dictionary<TPCANStatus, int>();
            // Cleared up front so a failed connect leaves neither adapter selected.
            PeakCanAdapter = false;
            InnoAdapter = false;

            try
            {
                // Search only when no channel is remembered from an earlier Connect. A channel
                // qualifies if its condition is available, either alone or combined with occupied.
                if (_Handle == 0)
                {
                    //Find handle
                    for (int i = 0; i < _Handles.Length; i++)
                    {
                        //Get connect status of the handle
                        result = PCANBasic.GetValue(_Handles[i], TPCANParameter.PCAN_CHANNEL_CONDITION, out iChannelCondition, 4);

                        //Ensure result is ok
                        if (result == TPCANStatus.PCAN_ERROR_OK)
                        {
                            //Ensure the handle is actually connected
                            if (iChannelCondition == PCANBasic.PCAN_CHANNEL_AVAILABLE || iChannelCondition == (PCANBasic.PCAN_CHANNEL_AVAILABLE | PCANBasic.PCAN_CHANNEL_OCCUPIED))
                            {
                                _Handle = _Handles[i];
                                break;
                            }
                        }
                    }
                }
                if (_Handle == 0)
                {
                    //PeakCan channel not found, we may be using a Inno adapter
                    ConnectInno();
                }
                else
                {
                    //Connect to Peak Can
                    result = PCANBasic.Initialize(_Handle, baudrate);
                    if (result != TPCANStatus.PCAN_ERROR_OK)
                    {
                        throw new Exception(GetFormatedError(result));
                    }

                    // We activate the automatic reset after a bus-off
                    // 
                    uint iBuffer = PCANBasic.PCAN_PARAMETER_ON;
                    // With auto-reset on, the driver restarts the controller after bus-off instead
                    // of leaving the channel stopped.
                    result = PCANBasic.SetValue(_Handle, TPCANParameter.PCAN_BUSOFF_AUTORESET, ref iBuffer, sizeof(uint));
                    if (result != TPCANStatus.PCAN_ERROR_OK)
                    {
                        throw new Exception(GetFormatedError(result));
                    }

                    IsConnected = true;
                    // The adapter flags are set before Connected, so a handler may write at once.
                    PeakCanAdapter = true;
                    InnoAdapter = false;
                    if (Connected != null) Connected.Invoke();
                    //We should be connected, start reading messages
                    _ReadMessageTimer.Start();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the first InnoMaker dongle found, drains stale frames, then sets the dongle up in
        /// normal mode. Throws if no dongle is present or setup fails.
        /// </summary>
        private void ConnectInno() {
            //PeakCan channel not found, try Inno 
            usbIO = new InnoMakerUsb2CanLib.UsbCan();

            isFlashing = false;
            // Closes any dongle kept from a previous connection before rescanning.
            usbIO.closeInnoMakerDevice(InnoDongle);
            InnoDongle = null;
            usbIO.scanInnoMakerDevices();
            // Only the first scanned device is used.
            InnoDongle = usbIO.getInnoMakerDevice(0);
            if (InnoDongle == null)
            {
                throw new Exception("No CAN dongle found.");
            }
            //Clear out any old messages in the buffer
            bool result = false;
            int msgsize = 20;
            byte[] msg = new byte[msgsize];

            //Read in any old messages
            result = usbIO.getInnoMakerDeviceBuf(InnoDongle, msg, msgsize);
            // Keep reading 20-byte chunks until the dongle reports nothing left, so frames queued
            // before this connection are never reported.
            if (result)
            {
                do
                {
                    result = usbIO.getInnoMakerDeviceBuf(InnoDongle, msg, msgsize);
                } while (result);
            }
            //Set up channel
            UsbCan.UsbCanMode mode = UsbCan.UsbCanMode.UsbCanModeNormal;
            // The dongle uses fixed timing, and the baudrate passed to Connect applies only to
            // PCAN.
            UsbCan.innomaker_device_bittming bittming = GetBittming();
            if (!usbIO.UrbSetupDevice(InnoDongle, mode, bittming))
            {
                throw new Exception("No CAN dongle found.");
            }

            IsConnected = true;
            PeakCanAdapter = false;
            InnoAdapter = true;
            if (Connected != null) Connected.Invoke();
            //Start reading messages
            _ReadMessageTimer.Start();

        }


        /// <summary>
        /// Fixed bit timing for the dongle. Changing any field changes the bus bit rate, which must
        /// match every other node on the bus.
        /// </summary>
        private UsbCan.innomaker_device_bittming GetBittming()
        {
            UsbCan.innomaker_device_bittming d_bittming;
            d_bittming.prop_seg = 6;
            d_bittming.phase_seg1 = 7;
            d_bittming.phase_seg2 = 2;
            d_bittming.sjw = 1;
            d_bittming.brp = 24;
            return d_bittming;
        }

        /// <summary>
        /// Stops reading, releases whichever adapter is selected, then raises Disconnected. The
        /// adapter flags stay set.
        /// </summary>
        public void Disconnect()
        {
            // Stopped first so no new read tick starts on a channel that is being released, and
            // under the lock so that a running tick does not start the timer again.
            lock (_ReadMessageTimer)
            {
                _ReadMessageTimer.Stop();
                IsConnected = false;
            }
            switch (PeakCanAdapter)
            {
                case true:
                    PCANBasic.Uninitialize(_Handle);
                    break;
                default:
                    switch (InnoAdapter)
                    {
                        case true:
                            usbIO.closeInnoMakerDevice(InnoDongle);
                            break;
                    }
                    break;
            }
            if (Disconnected != null)
            {
                Disconnected.Invoke();
            }
        }
        /// <summary>
        /// Clears the selected adapter's queues. Does nothing if no adapter is selected.
        /// </summary>
        public void ResetQueue() {
            switch (PeakCanAdapter)
            {
                case true:
                    PCANBasic.Reset(_Handle);
                    break;
                default:
                    switch (InnoAdapter)
                    {
                        case true:
                            usbIO.UrbResetDevice(InnoDongle);
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Drains every frame queued on the dongle in one tick. Each buffer holds the echo ID in
        /// bytes 0-3, the CAN ID in bytes 4-7, the DLC in byte 8, and data from byte 12.
        /// </summary>
        private void InnoRead ()
        {
            if ((InnoDongle == null) || (!InnoDongle.isOpen))
            {
                return;
            }

            ElreRex m = new ElreRex();
            UsbCan.innomaker_host_frame recframe = new UsbCan.innomaker_host_frame();

            // Clear the buffer to preclude old data
            int frameSize = Marshal.SizeOf(recframe);
            byte[] b = new byte[frameSize];
            recframe.can_dlc = 0;
            recframe.can_id = 0x00000000;
            for (int index = 0; index < frameSize; index++)
            {
                b[index] = 0;
            }
            bool retValue = usbIO.getInnoMakerDeviceBuf(InnoDongle, b, frameSize);

            // Read all pending messages in Dongle queue
            if (retValue)
            {
                do {
                    byte[] echoIdBytes = new byte[4];
                    echoIdBytes[0] = b[0];
                    echoIdBytes[1] = b[1];
                    echoIdBytes[2] = b[2];
                    echoIdBytes[3] = b[3];
                    // BitConverter uses the machine's byte order, which is little-endian on x86
                    // and x64.
                    recframe.echo_id = System.BitConverter.ToUInt32(echoIdBytes, 0);

                    byte[] canIdBytes = new byte[4];
                    canIdBytes[0] = b[4];
                    canIdBytes[1] = b[5];
                    canIdBytes[2] = b[6];
                    canIdBytes[3] = b[7];
                    recframe.can_id = System.BitConverter.ToUInt32(canIdBytes, 0);

                    recframe.can_dlc = b[8];

                    recframe.data = new byte[8];
                    // Copies DLC bytes from offset 12, so a DLC of 3 copies b[12..14]. A DLC above
                    // 8 exceeds the 8-byte data array and throws.
                    Buffer.BlockCopy(b, 12, recframe.data, 0, (int)(recframe.can_dlc));

                    // Only handle the legitimate frames
                    if (recframe.echo_id == UInt32.MaxValue)
                    {
                        // Reached only for frames whose echo ID is all ones, and other frames are
                        // skipped. When not flashing, a frame with the error flag (0x20000000) in
                        // its ID is dropped alone; extended IDs (top bit set) are kept.
                        if (((recframe.can_id & 0x20000000) != 0) && (!isFlashing))
                        {
                            //If isn't error throw, silent toss
                        }
                        else if (filterMessages)
                        {
                            // Both filter bounds are inclusive, so if the start exceeds the end no
                            // frame passes.
                            if (recframe.can_id >= filterIDStart && recframe.can_id <= filterIDEnd)
                            {
                                //IDs match
                                //Build the message
                                m = MessageConversion.ConvertInnoMessages(recframe);

                                //Add the message to the tracker to 
                                if (MessageReceived != null) MessageReceived(m);
                                // Handlers see each frame before the tracker records it.
                                MessageTracker.AddMessage(m);
                            }
                                
                            
                        }
                        else 
                        {
                            //Build the message
                            m = MessageConversion.ConvertInnoMessages(recframe);

                            //Add the message to the tracker to 
                            if (MessageReceived != null) MessageReceived(m);
                            MessageTracker.AddMessage(m);
                        }
                    }
                    //clean up
                    recframe.can_dlc = 0;
                    recframe.can_id = 0x00000000;
                    // Zeroed again before the next read, for the same reason as above.
                    for (int index = 0; index < frameSize; index++)
                    {
                        b[index] = 0;
                    }
                    retValue = usbIO.getInnoMakerDeviceBuf(InnoDongle, b, frameSize);

                } while (retValue);
            }
        }
        /// <summary>
        /// Reads PCAN frames until the receive queue reports empty or the connection drops.
        /// </summary>
        private void ReadMessage()
        {
            // The loop ends at the first status that is not OK: the empty queue or an error,
            // which the next tick reads again.
            do
            {
                TPCANMsg message;
                TPCANTimestamp time;
                CanBusStatus = PCANBasic.Read(_Handle, out message, out time);

                ElreRex m = new ElreRex();
                if (CanBusStatus == TPCANStatus.PCAN_ERROR_OK)
                {

                    // Frames are converted and tracked only when a MessageReceived handler is
                    // attached.
                    if (MessageReceived != null)
                    {
                        // Conversion and handler exceptions are swallowed so that one bad frame
                        // does not stop the drain.
                        try
                        {
                            if (filterMessages)
                            {
                                if (message.ID >= filterIDStart && message.ID <= filterIDEnd)
                                {
                                    //IDs match
                                    //Build the message
                                    m = MessageConversion.ConvertPCANMessages(message);
                                    MessageReceived(m);

                                }
                            }
                            else
                            {
                                //Build the message
                                m = MessageConversion.ConvertPCANMessages(message);
                                MessageReceived(m);
                                
                            }
                        }
                        catch { }
                        // A filtered or unconverted frame leaves m empty and is not tracked.
                        if (m.Data != null) MessageTracker.AddMessage(m);
                    }
                }
                else
                {
                    //There is no message to read.
                    if (!CanBusErrors.ContainsKey(CanBusStatus))
                    {
                        // Every non-OK status is counted, including the queue-empty status that
                        // ends each drain, so each timer tick adds one to that count.
                        CanBusErrors.Add(CanBusStatus, 0);
                    }
                    CanBusErrors[CanBusStatus]++;
                }
            } while (IsConnected && CanBusStatus == TPCANStatus.PCAN_ERROR_OK);
        }
        /// <summary>
        /// Sends through the selected adapter, checking PCAN first. MessageWritten is then raised,
        /// without the optional command; a failed write throws instead.
        /// </summary>
        public void WriteMessage(ref ElreRex message) {
            switch (PeakCanAdapter)
            {
                case true:
                    WriteMessageP(ref message);
                    break;
                default:
                    switch (InnoAdapter)
                    {
                        case true:
                            WriteMessageI(ref message);
                            break;
                    }
                    break;
            }
            if (MessageWritten != null) MessageWritten(message);
        }
        //Called for direct write adapter
        public void WriteMessageP(ref ElreRex message) {
            //Create the can message
            TPCANMsg writeMessage = new TPCANMsg();
            // Only the first DLC bytes are copied. Data must hold at least that many, and a DLC
            // above 8 exceeds DATA and throws.
            writeMessage.ID = message.ID;
            writeMessage.LEN = message.DLC;
            writeMessage.MSGTYPE = message.MSGTYPE;
            writeMessage.DATA = new byte[8];
            for (int i = 0; i < writeMessage.LEN; i++) {
                writeMessage.DATA[i] = message.Data[i];
            }
            //Write the message to the bus
            TPCANStatus result = PCANBasic.Write(_Handle, ref writeMessage);
            if (result != TPCANStatus.PCAN_ERROR_OK)
            {
                throw new Exception(GetFormatedError(result));
            }
        }
        //Called for Inno write adapter
        public void WriteMessageI(ref ElreRex message) {
            //Create the txframe

            UsbCan.innomaker_host_frame txframe = new UsbCan.innomaker_host_frame();
            txframe.can_dlc = message.DLC;
            txframe.can_id = message.ID;
            txframe.echo_id = innomaker_MAX_TX_URBS;
            txframe.data = new byte[8];
            // A DLC above 8 exceeds the 8-byte data array and throws.
            for (int i = 0; i < message.DLC; i++) {
                txframe.data[i] = message.Data[i];
            }

            //Write the message to the bus
            byte[] bytes = StructureHelper.StructToBytes(txframe);
            // The frame is marshalled to its native byte layout before sending.
            if (!usbIO.sendInnoMakerDeviceBuf(InnoDongle, bytes, bytes.Length))
            {
                throw new Exception("CAN dongle write failed.");
            }
        }


        //Add an message pass through filter
        public bool Filter( uint fromId, uint toId ){
            // Both read paths use these inclusive bounds, and the filter stays active until
            // ResetFilter is called.
            filterIDStart = fromId;
            filterIDEnd = toId;
            filterMessages = true;
            return filterMessages;
        }

        //Remove any pass through filter
        public bool ResetFilter(){
            filterMessages = false;
            return filterMessages;
        }

        /// <summary>
        /// Builds a standard-ID frame with an 8-byte data buffer. For example, CreateMessage(0x100,
        /// 1, 2) gives DLC 2 and Data {1,2,0,0,0,0,0,0}. More than 8 data bytes throws.
        /// </summary>
        public ElreRex CreateMessage(uint id, params byte[] data ) 
        {
            ElreRex m = new ElreRex();
            m.ID = id;
            m.DLC = (byte)data.Length;
            m.Data = new byte[8];
            m.LawicelData = 0;
            m.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            m.echoID = innomaker_MAX_TX_URBS;
            m.SendType = 0;

            for (int i = 0; i < data.Length; i++){
                m.Data[i] = data[i];
            }
            return m;
        }



        /// <summary>
        /// Help Function used to get an error as text
        /// </summary>
        /// <param name="error">Error code to be translated</param>
        /// <returns>A text with the translated error</returns>
        private string GetFormatedError(TPCANStatus error)
        {
            var strTemp = new StringBuilder(256);
            // Gets the text using the GetErrorText API function
            // If the function success, the translated error is returned. If it fails,
            // a text describing the current error is returned.
            //
            if (PCANBasic.GetErrorText(error, 0, strTemp) != TPCANStatus.PCAN_ERROR_OK)
                return string.Format("Error getting filter status. Error-code's text ({0:X}) couldn't be retrieved", error);
            return strTemp.ToString();
        }
        
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (IsConnected) Disconnect();
                _ReadMessageTimer.Dispose();
            }
        }

        #endregion
    }
}
