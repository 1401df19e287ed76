/*
 * Decodes CAN frames from a battery pack's controller and its boards into the Bcm and Bms model
 * objects, and encodes outgoing configuration and histogram commands. Connect builds a PeakCan
 * bus, subscribes OnMessageReceived to it and creates the Isp helper on the same bus. Every
 * received frame then passes the banned-ID, global-ID and group filters. A switch on the CAN ID,
 * and for controller and board frames a second switch on Data[7], then writes the decoded fields.
 * Outgoing commands either go through WriteToCan, which derived classes supply, or are built as
 * eight-byte frames addressed by CheckTxId, whose result depends on Bcm.Id and on the NewTxId flag
 * that the firmware-version reply sets. ReadData clears the histogram collections that later
 * frames refill.
 */
using Peak.Can.Basic;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZaltaLia
{
    /// <summary>
    /// Holds the decoded state of one controller (Bcm) and its boards (Bmses), and leaves the
    /// text-command transport to derived classes through WriteToCan, which throws here. Only one
    /// controller group is decoded at a time: GlobalMessageId chooses it, and the decoder stores it
    /// in Bcm.Id.
    /// </summary>
    public abstract class Pack
    {
        public const string DefaultSerialNo = "11111111";

        /// <summary>
        /// Each of the four lists holds the six status-frame IDs of one controller group.
        /// OnMessageReceived drops a frame from a list unless Bcm.Id names that group; for example,
        /// 0x2c3 passes only while Bcm.Id is 0x1C2.
        /// </summary>
        private List<uint> _1C2_List = new List<uint>() { 0x2c1, 0x2c2, 0x2c3, 0x2c4, 0x2c5, 0x2c6 };
        private List<uint> _102_List = new List<uint>() { 0x201, 0x202, 0x203, 0x204, 0x205, 0x206 };
        private List<uint> _112_List = new List<uint>() { 0x211, 0x212, 0x213, 0x214, 0x215, 0x216 };
        private List<uint> _122_List = new List<uint>() { 0x221, 0x222, 0x223, 0x224, 0x225, 0x226 };

        /// <summary>
        /// Counts every 0x6B reply the decoder sees, across all groups. Its parity picks which
        /// frame of each pair updates MaxTimeBetweenDischargeCharge, so a single lost frame shifts
        /// which frame of every later pair is used.
        /// </summary>
        private int _1C2_6B_HitCount;

        /// <summary>
        /// Static, so all Pack instances share one value, and each constructor call replaces it.
        /// </summary>
        public static Settings Settings
        {
            get;
            private set;
        }

        /// <summary>
        /// CheckTxId adds this to Bcm.Id when NewTxId is true, and ChangeId adds it for newer
        /// firmware. With 0x400, a controller at 0x102 is addressed at 0x502.
        /// </summary>
        public uint TxIdOffset = 0x400;
        

        /// <summary>
        /// Delegate invoked whenever a message is received from the CAN bus.
        /// </summary>
        public MessageReceivedDelegate MessageReceived;
        /// <summary>
        /// Invoked only by ReadData, with no arguments, after the histograms have been emptied.
        /// </summary>
        public ReadDataStartedDelegate ReadDataStarted;
        public MessageWrittenDelegate MessageWritten;
        /// <summary>
        /// Raised by Disconnect whether or not a bus existed; the finalizer does not raise it.
        /// </summary>
        public DisconnectedDelegate Disconnected;
        /// <summary>
        /// Raised by Connect only when the new bus reports IsConnected after its Connect call.
        /// </summary>
        public ConnectedDelegate Connected;

        /// <summary>
        /// The hardware on the CAN bus the BMS is connected to.
        /// </summary>
        public ICanHardware CanBus { get; private set; }

        /// <summary>
        /// The IDs the BMS will not respond to.
        /// </summary>
        public List<uint> BannedIds { get; set; }

        public bool AwakeMessageEnabled { get; set; }

        /// <summary>
        /// Integration mode of the pack.
        /// </summary>
        public IntegrationMode IntegrationMode { get; set; }

        /// <summary>
        /// Enables setting of global ID.
        /// </summary>
        public bool IsGlobalMessage { get; set; }
        /// <summary>
        /// Sets custom global ID to be used.
        /// </summary>
        public uint GlobalMessageId { get; set; }

        /// <summary>
        /// Set from each firmware-version reply (Data[7] 0x7D) when the firmware string compares
        /// above 2.0.3.11. Until such a reply arrives it stays false, and CheckTxId sends to Bcm.Id
        /// unchanged.
        /// </summary>
        public bool NewTxId { get; set; } = false;
        /// <summary>
        /// Controller model class containing all of the pack's information.
        /// </summary>
        public Bcm Bcm { get; private set; }

        public uint CurrentBmsId { get; set; }
        /// <summary>
        /// Keyed by CAN ID in the 0x400–0x42F range. The decoder adds an entry the first time a
        /// board ID sends a frame whose Data[0] is not 0x7A. Histogram frames from the controller
        /// only land in entries that already exist.
        /// </summary>
        public ObservableSortedDictionary<uint, Bms> Bmses { get; private set; }

        /// <summary>
        /// Created in Connect on the new bus. The decoder's ISP cases read its Command and add
        /// frames to the matching command set's RxMessages.
        /// </summary>
        public Isp Isp { get; private set; }

        /// <summary>
        /// Constructor for a Pack object.
        /// </summary>
        public Pack(Settings settins)
        {
            // Replaces the shared static Settings for every Pack, not only this one.
            Settings = settins;

            BannedIds = new List<uint>();

            AwakeMessageEnabled = true;
            // This is the starting mode. SetReportingModeOn and SetReportingModeOff take the mode
            // as an argument rather than reading this property.
            IntegrationMode = IntegrationMode.Crown;

            // Bcm is created here and its setter is private, so decoding and CheckTxId can rely on
            // it. Its Id keeps its initial value until a frame matching GlobalMessageId arrives.
            Bcm = new Bcm();
            Bmses = new ObservableSortedDictionary<uint, Bms>();
        }

        /// <summary>
        /// Resets a Bms's data.
        /// </summary>
        public void ResetBms(uint id)
        {
            // Replaces the entry through the indexer, so this also adds an entry when the ID is
            // absent. The board's previous histograms, cells and counters go with the old object.
            Bmses[id] = new Bms();
        }

        /// <summary>
        /// Connects to a PeakCAN device.
        /// </summary>
        public void Connect(int readMessageInterval, TPCANBaudrate baudrate = TPCANBaudrate.PCAN_BAUD_125K)
        {
            // A new PeakCan is built on each call, polling at the given interval.
            CanBus = new PeakCan(readMessageInterval);

            // Subscribing before connecting lets frames that arrive as soon as the bus opens reach
            // the decoder.
            CanBus.MessageReceived += OnMessageReceived;
            CanBus.Connect(baudrate);

            // Isp is built whether or not the connect succeeded; the decoder's ISP cases read it
            // for IDs 0x00–0x06.
            Isp = new Isp(CanBus);

            if(CanBus.IsConnected && Connected != null)
            {
                Connected();
            }
        }
        
        /// <summary>
        /// Disconnects from the PeakCAN device.
        /// </summary>
        public virtual void Disconnect()
        {
            // The guard lets Disconnect run before Connect or twice. Clearing CanBus afterwards
            // means methods that write through it need Connect again.
            if (CanBus != null)
            {
                CanBus.Disconnect();
                CanBus = null;
            }

            if(Disconnected != null)
            {
                Disconnected();
            }
        }

        /// <summary>
        /// Event handler for message reception.
        /// </summary>
        /// <param name="message">ElreRex that has been received</param>
        private void OnMessageReceived(ElreRex message)
        {
            // Banned IDs are dropped before the MessageReceived callback, so subscribers do not
            // get them through this handler. Every other frame reaches subscribers, even when the
            // decoding below then drops it.
            if (BannedIds.Contains(message.ID))
            {
                return;
            }
            
            if(MessageReceived != null)
            {
                MessageReceived(message);
            }

            // Set Pack ID once we receive a message from the Pack
            if (0x101 < message.ID && message.ID < 0x1c3)
            {
                // Only the ID equal to GlobalMessageId is accepted, and it becomes Bcm.Id. With
                // GlobalMessageId left at 0, every frame from 0x102 to 0x1C2 is dropped here. Any
                // other ID in that range, such as 0x150, is also dropped unless GlobalMessageId
                // equals it.
                if (message.ID != GlobalMessageId)
                {
                    return;
                }
                Bcm.Id = message.ID;
            }

            // The four checks keep status frames 0x2x1–0x2x6 only from the group whose controller
            // ID is in Bcm.Id. Until Bcm.Id holds 0x102, 0x112, 0x122 or 0x1C2, all of these
            // frames are dropped.
            if (_1C2_List.Contains(message.ID) && Bcm.Id != 0x1C2)
            {
                return;
            }
            
            if (_102_List.Contains(message.ID) && Bcm.Id != 0x102)
            {
                return;
            }

            if (_112_List.Contains(message.ID) && Bcm.Id != 0x112)
            {
                return;
            }

            if (_122_List.Contains(message.ID) && Bcm.Id != 0x122)
            {
                return;
            }

            // Switches first on the CAN ID. IDs without their own case fall to default, where only
            // board IDs 0x400–0x42F are decoded; ISP IDs 0x00–0x06 have their own cases after it.
            switch (message.ID)
            {
                #region UberCAN all modes
                // Uber CAN all modes
                case 0x102:
                case 0x112:
                case 0x122:
                case 0x1c2:
                    // Data[7] picks the layout of bytes 0–6 and is also the code the settings
                    // replies hand to CommandCompleted. Codes not listed are ignored.
                    switch (message.Data[7])
                    {

                        #region Status messages
                        case 0x07:
                            // Time and date are plain concatenations of byte values without zero
                            // padding. Bytes 9, 5, 3 in Data[3..5] give "9:5:3", and the date is
                            // built in the order Data[1]/Data[2]/Data[0].
                            Bcm.RegisteredBatteries = message.Data[6];
                            Bcm.CurrentTime = message.Data[3] + ":" + message.Data[4] + ":" + message.Data[5];
                            Bcm.CurrentDate = message.Data[1] + "/" + message.Data[2] + "/" + message.Data[0];
                            break;
                        case 0x08:
                            // Current is a big-endian 16-bit raw value offset by 10000, in tenths
                            // of an amp. For example, 0x28 0x0A is 10250, giving (10250 − 10000) /
                            // 10 = 25.0, and raw values below 10000 give a negative current.
                            Bcm.Current = ((message.Data[0] << 8) + message.Data[1] - 10000) / 10.0f;
                            Bcm.StateOfCharge = message.Data[2];
                            Bcm.AmpHours = ((message.Data[5] << 8) + message.Data[6]) / 10.0f;
                            // Temperatures in these frames carry an offset of 50, so a byte of 75
                            // reads as 25 and a byte of 0 reads as −50.
                            Bcm.BoardTemperature = message.Data[3] - 50;
                            break;
                        case 0x09:
                            Bcm.MainContactorManualModeEnabled = (message.Data[2] == 1);
                            Bcm.ChargerRelayManualModeEnabled = (message.Data[3] == 1);
                            Bcm.DynamicShuntingState = message.Data[6];
                            // Watt-hours are big-endian here, with Data[0] as the high byte.
                            Bcm.WattHours = message.Data[1] + message.Data[0] * 256;
                            // Data[5] packs eight flags, from bit 7 (IsCellHigh) down to bit 0
                            // (IsBalance).
                            Bcm.IsCellHigh =        ((message.Data[5] >> 7) & 0x01) == 0x01;
                            Bcm.IsCellOver =        ((message.Data[5] >> 6) & 0x01) == 0x01;
                            Bcm.IsCellCharged =     ((message.Data[5] >> 5) & 0x01) == 0x01;
                            Bcm.IsCellDrained =     ((message.Data[5] >> 4) & 0x01) == 0x01;
                            Bcm.IsCharged =         ((message.Data[5] >> 3) & 0x01) == 0x01;
                            Bcm.IsCooldown =        ((message.Data[5] >> 2) & 0x01) == 0x01;
                            Bcm.IsCharging =        ((message.Data[5] >> 1) & 0x01) == 0x01;
                            Bcm.IsBalance =         ((message.Data[5] >> 0) & 0x01) == 0x01;
                            // Shunt values are stored as the byte plus 200, so 130 becomes 330.
                            Bcm.ShuntValue = message.Data[4] + 200;
                            break;
                        case 0x0C:
                            // Cell voltages use (byte + 200) / 100 volts, covering 2.00 to 4.55 V;
                            // 130 gives 3.30 V. PackVoltage is big-endian hundredths, so 0x0F 0xA0
                            // is 4000, or 40.00 V.
                            Bcm.HighestCellVoltage = (message.Data[1] + 200) / 100.0f;
                            Bcm.HighestCellIndex = message.Data[0];
                            Bcm.LowestCellVoltage = (message.Data[3] + 200) / 100.0f;
                            Bcm.LowestCellIndex = message.Data[2];
                            Bcm.PackVoltage = ((message.Data[4] << 8) + message.Data[5]) / 100.0f;
                            Bcm.TimeToCharge = message.Data[6];
                            break;
                        case 0x0D:
                            Bcm.HighestTemperatue = message.Data[1] - 50;
                            Bcm.HighestTemperatureId = message.Data[0];
                            Bcm.LowestTemperature = message.Data[3] - 50;
                            Bcm.LowestTemperatureId = message.Data[2];

                            // Bit 0 of Data[6] gives the charger contactor and bit 1 the
                            // controller relay. The else-if branches cover every remaining case,
                            // so both states are written on each frame.
                            if ((message.Data[6] & 0x01) == 0x01)
                            {
                                Bcm.ChargerContactorState = ContactorState.Closed;
                            }
                            else if ((message.Data[6] & 0x01) == 0x00)
                            {
                                Bcm.ChargerContactorState = ContactorState.Open;
                            }

                            if ((message.Data[6] & 0x02) == 0x02)
                            {
                                Bcm.ControllerRelayState = ContactorState.Closed;
                            }
                            else if ((message.Data[6] & 0x02) == 0x00)
                            {
                                Bcm.ControllerRelayState = ContactorState.Open;
                            }

                            break;
                        #endregion

                        #region Settings messages
                        // Settings replies use the same 2.00–4.55 V scale as the status frames.
                        // Each one ends by passing Data[7] to Bcm.CommandCompleted.
                        case 0x24:
                            Bcm.MaxCellVoltageCharge = (message.Data[0] + 200) / 100.0;
                            Bcm.MinCellVoltage = (message.Data[3] + 200) / 100.0;
                            Bcm.BalanceCellVoltage = (message.Data[1] + 200) / 100.0;
                            Bcm.SocTopOffCellVoltage = (message.Data[3] + 200) / 100.0;
                            Bcm.Soc100PercentCellVoltage = (message.Data[2] + 200) / 100.0;
                            Bcm.SocZeroPercentCellVoltage = (message.Data[4] + 200) / 100.0;
                            Bcm.WarningCellVoltage = (message.Data[5] + 200) / 100.0;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x25:
                            Bcm.ShuntHighLevel = message.Data[0] + 200;
                            Bcm.ShuntLowLevel = message.Data[1] + 200;
                            Bcm.ShuntRange = message.Data[2];
                            Bcm.ShuntNormalLevel = message.Data[3] + 200;
                            Bcm.ShuntOffset = message.Data[4];
                            Bcm.BootSoc = message.Data[5];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x26:
                            // Unlike the float current above, this divides integers, so the result
                            // truncates toward zero. Raw 10255 gives 25, and raw 9995 gives 0
                            // rather than −0.5.
                            Bcm.OverCurrentDischarge = ((message.Data[0] << 8) + message.Data[1] - 10000) / 10;
                            Bcm.OverCurrentCharge = ((message.Data[2] << 8) + message.Data[3] - 10000) / 10;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x27:
                            Bcm.SoftShortDischarge = ((message.Data[0] << 8) + message.Data[1] - 10000) / 10;
                            Bcm.SoftShortCharge = ((message.Data[2] << 8) + message.Data[3] - 10000) / 10;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x28:
                            // PackType comes from a direct enum cast, so a byte with no named
                            // member is kept as a bare number.
                            Bcm.PackType = (PackType)message.Data[0];
                            Bcm.SlaveStrings = message.Data[1];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        #endregion

                        #region x2 Histogram messages
                        // Case labels here are written as base + 0x08, so this one matches code
                        // 0x38 and the following ones match 0x39 through 0x44.
                        case 0x30 + 0x08:
                            // Voltage
                            uint key = 0x400;
                            // Each controller ID owns a block of board keys: 0x400 for 0x1C2, and
                            // 0x403, 0x406 and 0x409 for the other three.
                            if(message.ID == 0x102)
                            {
                                key = 0x400 + 0x03;
                            }
                            else if(message.ID == 0x112)
                            {
                                key = 0x400 + 0x06;
                            }
                            else if(message.ID == 0x122)
                            {
                                key = 0x400 + 0x09;
                            }
                            // Four cells per board, so cell index Data[0] (1-based) picks the
                            // board offset. For example, cell 6 on 0x102 goes to 0x403 + (5/4) =
                            // 0x404. The frame is dropped if that board has not been seen yet.
                            key += (uint)((message.Data[0] - 1) / 4);
                            if (Bmses.ContainsKey(key))
                            {
                                // Bytes 3–6 hold a little-endian 32-bit count. The tuple keeps the
                                // cell number, Data[1] and that count.
                                Bmses[key].CellVoltageHistogram2.Add(
                                    new Tuple<int, int, double>(
                                        message.Data[0],
                                        message.Data[1],
                                        message.Data[3] + (message.Data[4] << 8) + (message.Data[5] << 16) + (message.Data[6] << 24)
                                ));
                            }
                            break;
                        case 0x31 + 0x08:
                            // Current buckets are stored in steps of 5, so a Data[1] of 4 is
                            // recorded as 20. SetCurrentHistogramItem divides by 5 to go the other
                            // way.
                            Bcm.CurrentHistogram.Add(new Tuple<int, uint>(
                                message.Data[1] * 5,
                                (uint)(message.Data[3] + (message.Data[4] * 0x100) + (message.Data[5] * 0x10000) + (message.Data[6] * 0x1000000))
                            ));
                            break;
                        case 0x32 + 0x08:
                            // The (short) cast sign-extends the 16-bit value, so 0xFD 0xFF becomes
                            // −3. SetTemperatureCompensation writes values in the same
                            // low-then-high layout.
                            Bcm.TemperatureCompensations.Add(new Tuple<int, int>(
                                message.Data[1],
                                (short)(message.Data[3] + (message.Data[4] << 8))
                            ));
                            break;
                        case 0x33 + 0x08:
                            Bcm.SocChargeHistogram.Add(new Tuple<int, uint>(
                                message.Data[1],
                                (uint)(message.Data[3] + (message.Data[4] * 0x100) + (message.Data[5] * 0x10000) + (message.Data[6] * 0x1000000))
                            ));
                            break;
                        case 0x34 + 0x08:
                            // Temperature buckets are 4 degrees wide, starting at −50: a Data[1]
                            // of 18 gives 18 × 4 − 50 = 22.
                            Bcm.TemperatureHistogram.Add(new Tuple<int, uint>(
                                (message.Data[1] * 4) - 50,
                                (uint)(message.Data[3] + (message.Data[4] * 0x100) + (message.Data[5] * 0x10000) + (message.Data[6] * 0x1000000))
                            ));
                            break;
                        case 0x35 + 0x08:
                            Bcm.SocDischargeHistogram.Add(new Tuple<int, uint>(
                                message.Data[1],
                                (uint)(message.Data[3] + (message.Data[4] * 0x100) + (message.Data[5] * 0x10000) + (message.Data[6] * 0x1000000))
                            ));
                            break;
                        case 0x36 + 0x08:
                            // Codes 0x3E and 0x3F carry the two temperature histograms (tuple
                            // index 0 and 1) of the first board in the sending controller's block.
                            // Only the branch whose ID matches runs, and the frame is dropped when
                            // that board has no entry yet.
                            if (Bmses.ContainsKey(0x400) && message.ID == 0x1c2)
                            {
                                Bmses[0x400].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x403) && message.ID == 0x102)
                            {
                                Bmses[0x403].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x406) && message.ID == 0x112)
                            {
                                Bmses[0x406].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x409) && message.ID == 0x122)
                            {

                                Bmses[0x409].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            break;
                        case 0x37 + 0x08:
                            if (Bmses.ContainsKey(0x400) && message.ID == 0x1c2)
                            {
                                Bmses[0x400].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x403) && message.ID == 0x102)
                            {
                                Bmses[0x403].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x406) && message.ID == 0x112)
                            {
                                Bmses[0x406].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x409) && message.ID == 0x122)
                            {

                                Bmses[0x409].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            break;
                        case 0x38 + 0x08:
                            // Codes 0x40 and 0x41 do the same for the second board of each block:
                            // 0x401, 0x404, 0x407 and 0x40A.
                            if (Bmses.ContainsKey(0x401) && message.ID == 0x1c2)
                            {
                                Bmses[0x401].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x404) && message.ID == 0x102)
                            {
                                Bmses[0x404].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0,
                                        message.Data[1] * 4 - 50,
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x407) && message.ID == 0x112)
                            {
                                Bmses[0x407].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0, 
                                        message.Data[1] * 4 - 50, 
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x40A) && message.ID == 0x122)
                            {

                                Bmses[0x40A].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        0, 
                                        message.Data[1] * 4 - 50, 
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            break;
                        case 0x39 + 0x08:
                            if (Bmses.ContainsKey(0x401) && message.ID == 0x1c2)
                            {
                                Bmses[0x401].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1, 
                                        message.Data[1] * 4 - 50, 
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x404) && message.ID == 0x102)
                            {
                                Bmses[0x404].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1, 
                                        message.Data[1] * 4 - 50, 
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x407) && message.ID == 0x112)
                            {
                                Bmses[0x407].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1, 
                                        message.Data[1] * 4 - 50, 
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            else if (Bmses.ContainsKey(0x40A) && message.ID == 0x122)
                            {

                                Bmses[0x40A].CellTemperatureHistogram.Add(
                                    new Tuple<int, int, uint>(
                                        1, 
                                        message.Data[1] * 4 - 50, 
                                        (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                                ));
                            }
                            break;
                        case 0x3A + 0x08:
                            // Data[1] selects which of the six DTC fields gets the little-endian
                            // 16-bit value in Data[3..4]; selectors above 5 are ignored.
                            ushort dtcHold = (ushort)(message.Data[3] + (message.Data[4] << 8));
                            switch (message.Data[1])
                            {
                                case 0:
                                    Bcm.DtcSoc = dtcHold;
                                    break;
                                case 1:
                                    Bcm.DtcChr = dtcHold;
                                    break;
                                case 2:
                                    Bcm.DtcHrd = dtcHold;
                                    break;
                                case 3:
                                    Bcm.DtcTmp = dtcHold;
                                    break;
                                case 4:
                                    Bcm.DtcCur = dtcHold;
                                    break;
                                case 5:
                                    Bcm.DtcVlt = dtcHold;
                                    break;
                            }
                            break;
                        #endregion

                        #region x3 Histogram messages
                        case 0x3B + 0x08:
                            // These last-50 histograms use the same bucket byte and little-endian
                            // 32-bit count as the SoC histograms above.
                            Bcm.SocLast50ChargeHistogram.Add(new Tuple<int, uint>(
                                message.Data[1],
                                (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                            ));
                            break;
                        case 0x3C + 0x08:
                            Bcm.SocLast50DischargeHistogram.Add(new Tuple<int, uint>(
                                message.Data[1], 
                                (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                            ));
                            break;
                        #endregion

                        #region Quantum
                        case 0x4F:
                            // The twelve shunt times are spread over four replies: 0x50 fills 0–2,
                            // 0x51 fills 3–5, 0x52 fills 6–8 and 0x4F fills 9–11. Each is a
                            // big-endian 16-bit value, and only 0x50 also carries QuantumState.
                            Bcm.QuantumShuntTimes[9] = (message.Data[0] << 8) + message.Data[1];
                            Bcm.QuantumShuntTimes[10] = (message.Data[2] << 8) + message.Data[3];
                            Bcm.QuantumShuntTimes[11] = (message.Data[4] << 8) + message.Data[5];
                            break;
                        case 0x50:
                            Bcm.QuantumShuntTimes[0] = (message.Data[0] << 8) + message.Data[1];
                            Bcm.QuantumShuntTimes[1] = (message.Data[2] << 8) + message.Data[3];
                            Bcm.QuantumShuntTimes[2] = (message.Data[4] << 8) + message.Data[5];
                            Bcm.QuantumState = (QuantumState)message.Data[6];
                            break;
                        case 0x51:
                            Bcm.QuantumShuntTimes[3] = (message.Data[0] << 8) + message.Data[1];
                            Bcm.QuantumShuntTimes[4] = (message.Data[2] << 8) + message.Data[3];
                            Bcm.QuantumShuntTimes[5] = (message.Data[4] << 8) + message.Data[5];
                            break;
                        case 0x52:
                            Bcm.QuantumShuntTimes[6] = (message.Data[0] << 8) + message.Data[1];
                            Bcm.QuantumShuntTimes[7] = (message.Data[2] << 8) + message.Data[3];
                            Bcm.QuantumShuntTimes[8] = (message.Data[4] << 8) + message.Data[5];
                            break;
                        case 0x53:
                            // Only the first three imbalance voltages, minutes and time factors
                            // are carried, one reply each. The voltages use the (byte + 200) / 100
                            // cell scale.
                            Bcm.QuantumImbalVoltages[0] = (message.Data[0] + 200) / 100.0f;
                            Bcm.QuantumImbalVoltages[1] = (message.Data[1] + 200) / 100.0f;
                            Bcm.QuantumImbalVoltages[2] = (message.Data[2] + 200) / 100.0f;
                            Bcm.QuantumBalancing = (State)message.Data[4];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x54:
                            Bcm.QuantumMinutes[0] = (message.Data[0] << 8) + message.Data[1];
                            Bcm.QuantumMinutes[1] = (message.Data[2] << 8) + message.Data[3];
                            Bcm.QuantumMinutes[2] = (message.Data[4] << 8) + message.Data[5];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x55:
                            // Time factors are big-endian thousandths, so 1500 reads as 1.5.
                            Bcm.QuantumTimeFactor[0] = ((message.Data[0] << 8) + message.Data[1]) / 1000.0f;
                            Bcm.QuantumTimeFactor[1] = ((message.Data[2] << 8) + message.Data[3]) / 1000.0f;
                            Bcm.QuantumTimeFactor[2] = ((message.Data[4] << 8) + message.Data[5]) / 1000.0f;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        #endregion

                        #region Heater
                        case 0x65:
                            // Mode bytes above 3 leave HeaterMode unchanged, while the temperature
                            // fields below are still updated.
                            switch (message.Data[0])
                            {

                                case 0:
                                    Bcm.HeaterMode = HeaterMode.Off;
                                    break;
                                case 1:
                                    Bcm.HeaterMode = HeaterMode.On;
                                    break;
                                case 2:
                                    Bcm.HeaterMode = HeaterMode.Automatic;
                                    break;
                                case 3:
                                    Bcm.HeaterMode = HeaterMode.Inactive;
                                    break;
                            }
                            Bcm.HeaterOnTemperature = message.Data[1] - 50;
                            Bcm.HeaterOffTemperature = message.Data[2] - 50;
                            Bcm.HeaterOffSoc = message.Data[3];
                            // Bit 3 of Data[4] is inverted: a clear bit reports the heater On and
                            // a set bit reports it Off.
                            int heaterState = ((message.Data[4] >> 3) & 1);
                            switch (heaterState)
                            {
                                case 0:
                                    Bcm.HeaterState = HeaterState.On;
                                    break;
                                case 1:
                                    Bcm.HeaterState = HeaterState.Off;
                                    break;
                            }
                            Bcm.ChargerOnHeaterOnTemperature = message.Data[5] - 50;
                            Bcm.ChargerOnHeaterOffTemperature = message.Data[6] - 50;
                            break;
                        #endregion

                        #region Misc
                        case 0x6B:
                            // Message arrives in pairs, only update on the first of each pair
                            if(_1C2_6B_HitCount % 2 == 0)
                            {
                                // The value is a little-endian 32-bit number from Data[3..6].
                                Bcm.MaxTimeBetweenDischargeCharge = message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000;
                            }
                            _1C2_6B_HitCount++;
                            break;
                        case 0x6C:
                            Bcm.SocLast50TimeBetweenChargeDischargeHistogram.Add(new Tuple<int, uint>(
                                message.Data[1],
                                (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                            ));
                            break;
                        case 0x6D:
                            Bcm.SocLast50TimeBetweenDischargeChargeHistogram.Add(new Tuple<int, uint>(
                                message.Data[1],
                                (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                            ));
                            break;
                        case 0x6E:
                            // The six LED trigger levels are raw bytes in Data[0..5].
                            Bcm.LedTriggerLevels[0] = message.Data[0];
                            Bcm.LedTriggerLevels[1] = message.Data[1];
                            Bcm.LedTriggerLevels[2] = message.Data[2];
                            Bcm.LedTriggerLevels[3] = message.Data[3];
                            Bcm.LedTriggerLevels[4] = message.Data[4];
                            Bcm.LedTriggerLevels[5] = message.Data[5];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x71:
                            Bcm.CurrentSensor = (CurrentSensor)message.Data[4];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x72:
                            Bcm.ContactorOpCheck = (State)message.Data[0];
                            Bcm.ContactorOpCheckPolarity = (ContactorOpCheckPolarity)message.Data[1];
                            break;
                        case 0x75:
                            Bcm.HighestDischargeTemperatureCutoff = message.Data[0] - 50;
                            Bcm.HighestDischargeTemperatureChug = message.Data[1] - 50;
                            Bcm.HighestDischargeTemperatureWarning = message.Data[2] - 50;

                            Bcm.LowestDischargeTemperatureCutoff = message.Data[3] - 50;
                            Bcm.LowestDischargeTemperatureChug = message.Data[4] - 50;
                            Bcm.LowestDischargeTemperatureWarning = message.Data[5] - 50;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x76:
                            Bcm.HighestChargeTemperatureCutoff = message.Data[0] - 50;
                            Bcm.HighestChargeTemperatureChug = message.Data[1] - 50;
                            Bcm.HighestChargeTemperatureWarning = message.Data[2] - 50;

                            Bcm.LowestChargeTemperatureCutoff = message.Data[3] - 50;
                            Bcm.LowestChargeTemperatureChug = message.Data[4] - 50;
                            Bcm.LowestChargeTemperatureWarning = message.Data[5] - 50;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x77:
                            // Only a byte of exactly 1 counts as Enabled; any other value,
                            // including 2, reads as Disabled.
                            Bcm.TemperatureControlState = message.Data[0] == 1 ? State.Enabled : State.Disabled;
                            Bcm.TemperatureControlStateDischarge = message.Data[1] == 1 ? State.Enabled : State.Disabled;
                            Bcm.TemperatureControlStateCharge = message.Data[2] == 1 ? State.Enabled : State.Disabled;

                            Bcm.TemperatureControlStateChargeHigh = message.Data[3] == 1 ? State.Enabled : State.Disabled;
                            Bcm.TemperatureControlStateChargeLow = message.Data[4] == 1 ? State.Enabled : State.Disabled;

                            // Thermistors 8–15 come from Data[5] and 0–7 from Data[6], with bit n
                            // of each byte mapping to the nth thermistor of its half. For example,
                            // a Data[6] of 0x05 gives State value 1 to thermistors 0 and 2 and 0
                            // to the other six.
                            for (int i = 8; i < 16; i++)
                            {
                                Bcm.ThermistorStates[i] = (State)((message.Data[5] >> (i - 8)) & 0x01);
                            }

                            for (int x = 0; x < 8; x++)
                            {
                                Bcm.ThermistorStates[x] = (State)((message.Data[6] >> x) & 0x01);
                            }
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x78:
                            // Over-discharge voltage is big-endian hundredths. The timeout divides
                            // by 20 as integers, so 50 gives 2.
                            Bcm.OverDischargeVoltage = ((message.Data[0] << 8) + message.Data[1]) / 100.0f;
                            Bcm.OverDischargeLatch = (State)message.Data[2];
                            Bcm.OverDischargeTimeout = message.Data[3] / 20;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;

                        case 0x7D:
                            // The firmware word is big-endian across Data[0..3], while beeps per
                            // second is little-endian in Data[4..5] divided by 10 as integers.
                            // This reply is what switches NewTxId, and so changes the address
                            // every later CheckTxId-addressed command uses.
                            Bcm.FirmwareVersion = (((UInt32)message.Data[0] << 24) + ((UInt32)message.Data[1] << 16) + ((UInt32)message.Data[2] << 8) + (UInt32)message.Data[3]);
                            Bcm.BeepsPerSecond = ((message.Data[4] + (message.Data[5] << 8)) / 10);
                            Bcm.AcDetectionEnabled = System.Convert.ToBoolean(message.Data[6]);
                            Bcm.CommandCompleted(message.Data[7]);
                            NewTxId = Extensions.ToFirmwareString(Bcm.FirmwareVersion).CompareFirmwareTo("2.0.3.11") > 0;
                            break;

                        case 0x8F:
                            // Charger type bytes above 7 leave ChargerType unchanged, while
                            // PackCapacity, big-endian in Data[5..6], is still updated.
                            switch (message.Data[0])
                            {
                                case 0:
                                    Bcm.ChargerType = ChargerType.None;
                                    break;
                                case 1:
                                    Bcm.ChargerType = ChargerType.Flux;
                                    break;
                                case 2:
                                    Bcm.ChargerType = ChargerType.ElconCan;
                                    break;
                                case 3:
                                    Bcm.ChargerType = ChargerType.Manual;
                                    break;
                                case 4:
                                    Bcm.ChargerType = ChargerType.Wheego;
                                    break;
                                case 5:
                                    Bcm.ChargerType = ChargerType.Bassi;
                                    break;
                                case 6:
                                    Bcm.ChargerType = ChargerType.XantrexXW;
                                    break;
                                case 7:
                                    Bcm.ChargerType = ChargerType.DeltaQ;
                                    break;
                            }
                            Bcm.PackCapacity = ((uint)message.Data[5] << 8) + message.Data[6];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x90:
                            Bcm.BmsesCount = message.Data[0];
                            Bcm.ParasiticDrain = (message.Data[5] << 8) + message.Data[6];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x91:
                            Bcm.RegistrationEnabled = (message.Data[0] == 1);
                            Bcm.ShuntDrain = (message.Data[1] << 8) + message.Data[2];
                            Bcm.TransducerValue = (message.Data[3] << 8) + message.Data[4];
                            Bcm.BmsStartId = (message.Data[5] << 8) + message.Data[6];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x92:
                            // Opto parameters 1 and 2 scale by 12/100, so 50 gives 6.0; parameter
                            // 3 is kept raw.
                            Bcm.OptoParam1 = message.Data[1] * 12.0 / 100.0;
                            Bcm.OptoParam2 = message.Data[2] * 12.0 / 100.0;
                            Bcm.OptoParam3 = message.Data[3];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x93:
                            // IgnoreCurrentLevel divides as integers, so 25 gives 2. Bit 1 of
                            // Data[2] gives the charge polarity and bit 0 the discharge polarity.
                            Bcm.IgnoreCurrentLevel = message.Data[0] / 10;
                            Bcm.DynamicShuntingMode = (message.Data[1] == 1);
                            Bcm.OptoPolarityCharge = (message.Data[2] >> 1) & 0x01;
                            Bcm.OptoPolarityDischarge = message.Data[2] & 0x01;
                            Bcm.BaudRate = message.Data[3];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x94:
                            Bcm.PidLoopParam1 = (message.Data[0] << 8) + message.Data[1];
                            Bcm.PidLoopParam2 = (message.Data[2] << 8) + message.Data[3];
                            Bcm.PidLoopParam3 = (message.Data[4] << 8) + message.Data[5];
                            Bcm.IsDischargeMode = (message.Data[6] == 1);
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x95:
                            Bcm.LatchZeroSocMinCellVoltage = message.Data[1];
                            // SlaveNo is little-endian, with Data[2] as the low byte. Only a
                            // Data[4] of exactly 1 gives Normal polarity.
                            Bcm.SlaveNo = message.Data[2] + message.Data[3] * 256;
                            Bcm.SensorPolarity = message.Data[4] == 1 ? Polarity.Normal : Polarity.Reversed;
                            Bcm.ControllerRelay2OffLevelSoc = message.Data[5];
                            Bcm.ControllerRelay = message.Data[6];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x96:
                            // Sleep values are little-endian. CrownChargeRelay is 0 when Data[5]
                            // is 0, 1 or 2 when Data[5] is 1 and Data[4] is 0 or 1, and 3 when
                            // Data[5] is 2. Any other combination keeps the previous value.
                            Bcm.SleepModeDischarge = message.Data[0] + message.Data[1] * 256;
                            Bcm.SleepModeCharge = message.Data[2] + message.Data[3] * 256;
                            if (message.Data[5] == 0)
                            {
                                Bcm.CrownChargeRelay = 0;
                            }
                            else if (message.Data[5] == 1 && message.Data[4] == 0)
                            {
                                Bcm.CrownChargeRelay = 1;
                            }
                            else if (message.Data[5] == 1 && message.Data[4] == 1)
                            {
                                Bcm.CrownChargeRelay = 2;
                            }
                            else if (message.Data[5] == 2)
                            {
                                Bcm.CrownChargeRelay = 3;
                            }
                            Bcm.ReportingModeParam1 = message.Data[6] & 0x01;
                            Bcm.ReportingModeParam2 = message.Data[6] & 0x01;
                            Bcm.ReportingModeParam3 = message.Data[6] & 0x01;
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0x97:
                            // The two amp-hour totals are 24-bit little-endian. The unsigned
                            // literals keep the arithmetic in uint.
                            Bcm.TotalDischargeAmpHours = message.Data[0] + message.Data[1] * 0x100u + message.Data[2] * 0x10000u;
                            Bcm.TotalChargeAmpHours = message.Data[3] + message.Data[4] * 0x100u + message.Data[5] * 0x10000u;
                            Bcm.BcmsCount = message.Data[6];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        case 0xA1:
                            // Data[6] selects which PID current parameter receives the big-endian
                            // 32-bit value in Data[0..3]; other selectors change nothing.
                            switch (message.Data[6])
                            {
                                case 0:
                                    Bcm.PidCurrentParam1 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + message.Data[3];
                                    break;
                                case 1:
                                    Bcm.PidCurrentParam2 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + message.Data[3];
                                    break;
                                case 2:
                                    Bcm.PidCurrentParam3 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + message.Data[3];
                                    break;
                            }
                            break;
                        case 0xAD:
                            // Shifting as ulong keeps the top byte from making the value negative.
                            // The serial is stored as decimal text, so bytes 00 00 01 00 give
                            // "256". Beeper duration divides the little-endian Data[4..5] by 600
                            // as integers.
                            ulong serialNo = ((ulong)message.Data[0] << 24) + ((ulong)message.Data[1] << 16) + ((ulong)message.Data[2] << 8) + message.Data[3];
                            Bcm.SerialNo = serialNo.ToString();
                            Bcm.BeeperDurationMinutes = (message.Data[4] + (message.Data[5] << 8)) / 600;
                            Bcm.BeeperSOCTriggerLevel = message.Data[6];
                            Bcm.CommandCompleted(message.Data[7]);
                            break;
                        #endregion

                    }
                    break;

                case 0x201:
                case 0x211:
                case 0x221:
                case 0x2c1:
                    // LED bits are not in order: states 0–3 come from bits 4–7 of Data[0], state 4
                    // from bit 3 and state 5 from bit 2. Bits 0 and 1 are not read.
                    Bcm.LedStates[0] = ((message.Data[0] & 0b00010000) >> 4) == 1;
                    Bcm.LedStates[1] = ((message.Data[0] & 0b00100000) >> 5) == 1;
                    Bcm.LedStates[2] = ((message.Data[0] & 0b01000000) >> 6) == 1;
                    Bcm.LedStates[3] = ((message.Data[0] & 0b10000000) >> 7) == 1;
                    Bcm.LedStates[4] = ((message.Data[0] & 0b00001000) >> 3) == 1;
                    Bcm.LedStates[5] = ((message.Data[0] & 0b00000100) >> 2) == 1;

                    // The cycle count is big-endian in Data[2..3].
                    Bcm.MainContactorCycleCount = (Convert.ToUInt32(message.Data[2] << 0x08) + Convert.ToUInt32(message.Data[3]));
                    break;

                case 0x202:
                case 0x212:
                case 0x222:
                case 0x2c2:
                    // The raw count is big-endian, and volts scale it by 50/1024, so 512 reads as
                    // 25 V.
                    Bcm.ChargeInRawAdcCount = (message.Data[0] * 0x100 + message.Data[1]);
                    Bcm.ChargeInVolts = ((message.Data[0] * 0x100 + message.Data[1]) / 1024.0d) * 50.0d;
                    break;

                case 0x203:
                case 0x213:
                case 0x223:
                case 0x2c3:
                    // The low nibble of Data[0] picks the sleep state: 0 Disabled, 2 Sleeping, 3
                    // SleepOnTimeout, 4 SleepWakeUpOnTimeout, and every other value, including 1,
                    // Enabled. Bit 4 is read separately as PackInUse.
                    if ((message.Data[0] & 0b00001111) == 0b0000)
                    {
                        Bcm.SleepModeState = SleepMode.Disabled;
                    }
                    else if ((message.Data[0] & 0b00001111) == 0b0010)
                    {
                        Bcm.SleepModeState = SleepMode.Sleeping;
                    }
                    else if ((message.Data[0] & 0b00001111) == 0b0011)
                    {
                        Bcm.SleepModeState = SleepMode.SleepOnTimeout;
                    }
                    else if ((message.Data[0] & 0b00001111) == 0b0100)
                    {
                        Bcm.SleepModeState = SleepMode.SleepWakeUpOnTimeout;
                    }
                    else
                    {
                        Bcm.SleepModeState = SleepMode.Enabled;
                    }

                    Bcm.PackInUse = ((message.Data[0] & 0b00010000) == 0b00010000);
                    // Data[2] flags use bits 5, 4, 3, 2 and 0; bit 1 is not read.
                    Bcm.BalancingRequired = ((message.Data[2] >> 5) & 0x01) == 0x01;
                    Bcm.CurrentExceeded = ((message.Data[2] >> 4) & 0x01) == 0x01;
                    Bcm.TemperatureExceeded = ((message.Data[2] >> 3) & 0x01) == 0x01;
                    Bcm.ServiceRequired = ((message.Data[2] >> 2) & 0x01) == 0x01;
                    Bcm.ChargingRequired = ((message.Data[2] >> 0) & 0x01) == 0x01;

                    // Only a Data[7] of exactly 1 reports the contactor Closed.
                    Bcm.MainContactorState = message.Data[7] == 0x01 ? ContactorState.Closed : ContactorState.Open;
                    break;

                case 0x204:
                case 0x214:
                case 0x224:
                case 0x2c4:
                    Bcm.ThermalCalibrationIndex = message.Data[5];
                    // AC counts as detected when Data[7] is 0, not when it is set.
                    Bcm.IsAcDetected = (message.Data[7] == 0x00);
                    Bcm.ChargerDetection = message.Data[4];
                    break;

                case 0x205:
                case 0x215:
                case 0x225:
                case 0x2c5:
                    // Sleep counters are big-endian. The voltage threshold is big-endian
                    // hundredths, so 0x01 0x5E (350) reads as 3.50.
                    Bcm.SleepTimeoutCounter = (message.Data[0] * 0x100 + message.Data[1]);
                    Bcm.SleepTimeoutBelowThreshold = (message.Data[2] * 0x100 + message.Data[3]);
                    Bcm.SleepTimeoutAboveThreshold = (message.Data[4] * 0x100 + message.Data[5]);
                    Bcm.SleepVoltageThreshold = (((message.Data[6] * 0x100 + message.Data[7])) / 100.0d);
                    break;

                case 0x206:
                case 0x216:
                case 0x226:
                case 0x2c6:
                    // The high nibble of Data[0] is the EWS state. The low nibble must equal 1
                    // exactly for the integrity signal to count as present.
                    Bcm.EwsState = (EwsState)((message.Data[0] >> 4) & 0x0F);
                    Bcm.EwsIntegritySignalPresent = ((message.Data[0] & 0x0F) == 0x01);
                    Bcm.EwsEnabled = ((message.Data[1] & 0x01) == 0x01);
                    Bcm.EwsTimeout = (message.Data[4] * 0x100 + message.Data[5]);
                    Bcm.EwsTimer = (message.Data[6] * 0x100 + message.Data[7]);
                    break;

                // DC to DC OLO Heartbeat
                case 0x70A:
                    // The heartbeat counts only while the charger type from the 0x8F reply is
                    // DeltaQ and Data[0] is 0x7F. This method only sets the flag to true, as it
                    // does ChargerNMT below.
                    if(Bcm.ChargerType == ChargerType.DeltaQ && message.Data[0] == 0x7F)
                    {
                        Bcm.ChargerHeartBeat = true;
                    }
                    break;
                // DC to DC OLO NMT
                case 0x08A:
                    // Any nonzero byte leaves ChargerNMT as it was; only a frame whose bytes are
                    // all 0x00 sets it.
                    foreach (byte b in message.Data)
                    {
                        if (b != 0x00)
                        {
                            return;
                        }
                    }
                    Bcm.ChargerNMT = true;
                    break;
                // DC to DC OLO Ready
                case 0x48A:
                    // Ready is the AND of the two flags at the moment a 0x48A frame arrives. A
                    // 0x48A frame received before both flags are set reports not ready, and the
                    // value changes only with the next 0x48A frame.
                    Bcm.ChargerReady = Bcm.ChargerHeartBeat & Bcm.ChargerNMT;
                    break;
                #endregion

                #region UberCAN BMS
                // Ignore if not part of Bms IDs
                default:
                    // Only board IDs 0x400–0x42F are handled here; any other ID without its own
                    // case, such as 0x300, is ignored.
                    if (!(message.ID >= 0x400 && message.ID <= 0x42F))
                    {
                        return;
                    }

                    Bms currBms;

                    // A board entry is created on its first frame unless Data[0] is 0x7A. A 0x7A
                    // frame from an unknown ID creates nothing, and that is the only case where
                    // currBms ends up null.
                    if (message.Data[0] != 0x7A && !Bmses.ContainsKey(message.ID))
                    {
                        Bmses.Add(message.ID, new Bms() { Id = message.ID });
                    }

                    currBms = Bmses.ContainsKey(message.ID) ? Bmses[message.ID] : null;

                    // Board replies also switch on Data[7]. The two status frames 0x01 and 0x02
                    // update timing and counters, and the other codes pass Data[7] to
                    // CommandCompleted.
                    switch (message.Data[7])
                    {
                        case 0x01:
                            // TimeSpan is the gap in milliseconds since this board's previous
                            // status frame, measured from message.timestamp. Both 0x01 and 0x02
                            // update it, so it measures consecutive frames of either kind.
                            currBms.TimeSpan = (message.timestamp - DateTime.MinValue).TotalMilliseconds - currBms.LastMessageTimestamp;
                            currBms.LastMessageTimestamp = (message.timestamp - DateTime.MinValue).TotalMilliseconds;
                            currBms.MessagesCount++;
                            // Cell voltages are big-endian hundredths, so 0x01 0x4A (330) reads
                            // 3.30 V. Shunt flags run in reverse: bit 0 of Data[6] is
                            // ShuntFlags[3] and bit 3 is ShuntFlags[0].
                            currBms.Cells[0] = (((message.Data[0] << 8) + message.Data[1]) / 100.0d);
                            currBms.Cells[1] = (((message.Data[2] << 8) + message.Data[3]) / 100.0d);
                            // The first two temperatures are written to both the numbered and the
                            // paired properties.
                            currBms.CellTemperature12 = currBms.CellTemperature1 = message.Data[4] - 50;
                            currBms.CellTemperature34 = currBms.CellTemperature2 = message.Data[5] - 50;
                            currBms.ShuntFlags[3] = ((message.Data[6] & 0x01) == 0x01);
                            currBms.ShuntFlags[2] = ((message.Data[6] & 0x02) >> 0x01) == 0x01;
                            currBms.ShuntFlags[1] = ((message.Data[6] & 0x04) >> 0x02) == 0x01;
                            currBms.ShuntFlags[0] = ((message.Data[6] & 0x08) >> 0x03) == 0x01;
                            break;

                        case 0x02:
                            currBms.TimeSpan = (message.timestamp - DateTime.MinValue).TotalMilliseconds - currBms.LastMessageTimestamp;
                            currBms.LastMessageTimestamp = (message.timestamp - DateTime.MinValue).TotalMilliseconds;
                            currBms.MessagesCount++;
                            currBms.Cells[2] = (((message.Data[0] << 8) + message.Data[1]) / 100.0d);
                            currBms.Cells[3] = (((message.Data[2] << 8) + message.Data[3]) / 100.0d);
                            currBms.CellTemperature3 = message.Data[4] - 50;
                            currBms.CellTemperature4 = message.Data[5] - 50;
                            currBms.BoardTemperature = message.Data[6] - 50;
                            break;

                        case 0x1A:
                            // The sbyte cast reads calibration bytes as signed, so 0xFF becomes
                            // −1.
                            currBms.CalValues[0] = (sbyte)message.Data[0];
                            currBms.CalValues[1] = (sbyte)message.Data[1];
                            currBms.CalValues[2] = (sbyte)message.Data[2];
                            currBms.CalValues[3] = (sbyte)message.Data[3];
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0x38:
                            // Board histogram voltages use (2 × byte + 200) / 100, a 0.02 V step,
                            // so 65 gives 3.30 V.
                            currBms.CellVoltageHistogram.Add(new Tuple<int, double, uint>(
                                message.Data[0], 
                                (message.Data[1] * 2 + 200) / 100.0, 
                                (uint)(message.Data[3] + message.Data[4] * 0x100 + message.Data[5] * 0x10000 + message.Data[6] * 0x1000000)
                            ));
                            break;

                        case 0x4B:
                            // Shunt values use the cell-voltage scale, (byte + 200) / 100.
                            currBms.ShuntValues[0] = (message.Data[0] + 200) / 100.0;
                            currBms.ShuntValues[1] = (message.Data[1] + 200) / 100.0;
                            currBms.ShuntValues[2] = (message.Data[2] + 200) / 100.0;
                            currBms.ShuntValues[3] = (message.Data[3] + 200) / 100.0;
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0x5F:
                            // Data[6] picks B values (0) or R values (1), each a big-endian 16-bit
                            // pair. CommandCompleted is called whatever the selector is.
                            switch (message.Data[6])
                            {
                                case 0:
                                    currBms.Therm1BValue = message.Data[0] * 256 + message.Data[1];
                                    currBms.Therm2BValue = message.Data[2] * 256 + message.Data[3];
                                    break;
                                case 1:
                                    currBms.Therm1RValue = message.Data[0] * 256 + message.Data[1];
                                    currBms.Therm2RValue = message.Data[2] * 256 + message.Data[3];
                                    break;
                            }
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0x66:
                            // A sleep reply only sets IsSleeping to true; no case here sets it
                            // false.
                            currBms.IsSleeping = true;
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0x7D:
                            currBms.FirmwareVersion = (((UInt32)message.Data[0] << 24) + ((UInt32)message.Data[1] << 16) + ((UInt32)message.Data[2] << 8) + (UInt32)message.Data[3]);
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0x80:
                            // The reset count is big-endian in Data[0..1].
                            currBms.ResetsCount = (message.Data[0] << 8) + message.Data[1];
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0x87:
                            // The display flags count any nonzero byte as true; the other five
                            // fields are raw bytes.
                            currBms.DisplayTemperature = message.Data[0] > 0;
                            currBms.IsFlipped = message.Data[1] > 0;
                            currBms.HeartBeatOffTime = message.Data[2];
                            currBms.DutyCyclePercent = message.Data[3];
                            currBms.CellsCount = message.Data[4];
                            currBms.DisplayOffTime = message.Data[5];
                            currBms.MaxDisplayTemperature = message.Data[6];
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0xAD:
                            // Only selector 0 carries the Guid, as a big-endian 32-bit value;
                            // other selectors just reach CommandCompleted.
                            switch (message.Data[6])
                            {
                                case 0:
                                    currBms.Guid = ((UInt32)message.Data[0] << 24) + ((UInt32)message.Data[1] << 16) + ((UInt32)message.Data[2] << 8) + (UInt32)message.Data[3];
                                    break;
                            }
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0xB3:
                            // The little-endian rate is mapped to an index: 100 → 0, 250 → 1, 500
                            // → 2, 125 → 3, 1000 → 4, and any other rate also maps to 0, the same
                            // as 100. CanFormat subtracts 1 from its byte, and the global ID and
                            // data rate are big-endian.
                            int baudRate = (message.Data[0] + 256 * message.Data[1]);
                            switch (baudRate)
                            {
                                case 100:
                                    currBms.BaudRate = 0;
                                    break;
                                case 250:
                                    currBms.BaudRate = 1;
                                    break;
                                case 500:
                                    currBms.BaudRate = 2;
                                    break;
                                case 125:
                                    currBms.BaudRate = 3;
                                    break;
                                case 1000:
                                    currBms.BaudRate = 4;
                                    break;
                                default:
                                    currBms.BaudRate = 0;
                                    break;
                            }
                            currBms.CanFormat = message.Data[2] - 1;
                            currBms.GlobalCanId = message.Data[3] * 256 + message.Data[4];
                            currBms.CanDataRate = message.Data[5] * 256 + message.Data[6];
                            currBms.CommandCompleted(message.Data[7]);
                            break;

                        case 0xF9:
                            // Min/max data spans four replies chosen by Data[6]. Selector 0 gives
                            // max voltages 0–2; 1 gives max voltage 3 and min voltages 0–1; 2
                            // gives min voltages 2–3 and max temperature 0; 3 gives max
                            // temperature 1 and min temperatures 0–1. Pairs are little-endian
                            // 10-bit readings scaled to 5 V, so 512 gives 2.5 V, and temperatures
                            // go through CalculateTemp.
                            switch (message.Data[6])
                            {
                                case 0:
                                    currBms.MaxVoltages[0] = ((message.Data[0] + 256 * message.Data[1]) * 5.0) / 1024.0;
                                    currBms.MaxVoltages[1] = ((message.Data[2] + 256 * message.Data[3]) * 5.0) / 1024.0;
                                    currBms.MaxVoltages[2] = ((message.Data[4] + 256 * message.Data[5]) * 5.0) / 1024.0;
                                    break;
                                case 1:
                                    currBms.MaxVoltages[3] = ((message.Data[0] + 256 * message.Data[1]) * 5.0) / 1024.0;
                                    currBms.MinVoltages[0] = ((message.Data[2] + 256 * message.Data[3]) * 5.0) / 1024.0;
                                    currBms.MinVoltages[1] = ((message.Data[4] + 256 * message.Data[5]) * 5.0) / 1024.0;
                                    break;
                                case 2:
                                    currBms.MinVoltages[2] = ((message.Data[0] + 256 * message.Data[1]) * 5.0) / 1024.0;
                                    currBms.MinVoltages[3] = ((message.Data[2] + 256 * message.Data[3]) * 5.0) / 1024.0;
                                    currBms.MaxTemperatures[0] = CalculateTemp(message.Data[4] + 256 * message.Data[5]);
                                    break;
                                case 3:
                                    currBms.MaxTemperatures[1] = CalculateTemp(message.Data[0] + 256 * message.Data[1]);
                                    currBms.MinTemperatures[0] = CalculateTemp(message.Data[2] + 256 * message.Data[3]);
                                    currBms.MinTemperatures[1] = CalculateTemp(message.Data[4] + 256 * message.Data[5]);
                                    break;
                            }
                            currBms.CommandCompleted(message.Data[7]);
                            break;
                    }
                    break;
                #endregion

                #region ISP
                // ISP replies on IDs 0x00–0x06 are queued only while Isp.Command expects that ID:
                // 0x00 for OpenCanNode, 0x01 for EraseMemory or InitProgramMemory, 0x02 for
                // EraseMemory or ProgramMemory, 0x03 for BlankCheckMemory or ReadMemory, and 0x06
                // for SelectMemory. Frames arriving at any other time are discarded.
                case 0x00:
                    if (Isp.Command == IspCommand.OpenCanNode)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    break;
                case 0x01:
                    if (Isp.Command == IspCommand.EraseMemory)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    else if (Isp.Command == IspCommand.InitProgramMemory)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    break;
                case 0x02:
                    if (Isp.Command == IspCommand.EraseMemory || Isp.Command == IspCommand.ProgramMemory)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    break;
                case 0x03:
                    if (Isp.Command == IspCommand.BlankCheckMemory)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    else if (Isp.Command == IspCommand.ReadMemory)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    break;
                case 0x06:
                    if (Isp.Command == IspCommand.SelectMemory)
                    {
                        Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                    }
                    break;

                    #endregion

            }
        }


        /// <summary>
        /// Calculates cell temperature.
        /// </summary>
        /// <param name="rawData">Cell's BVal data</param>
        /// <returns>Cell temp in Fahrenheit</returns>
        private int CalculateTemp(int rawData)
        {
            // A 10-bit reading on a 5 V reference, as the voltages above.
            double voltage = (rawData / 1024.0) * 5.0;
            // Turns the voltage into the ratio v / (5 − v); at 2.5 V this is 1.
            voltage = 1 / ((5 / voltage) - 1);
            // The steps from here apply the beta equation 1/T = 1/298.15 + ln(ratio)/4250 in
            // kelvin, then convert with T × 9/5 − 459.67 to Fahrenheit. Raw 512 gives a ratio of
            // 1, ln 0, T = 298.15 K, and 77 °F.
            voltage = Math.Log(voltage);
            voltage *= (1 / 4250.0);
            voltage += 1 / 298.15;
            voltage = 1.0 / voltage;
            voltage = (voltage * 9.0 / 5.0) - 459.67;
            // The cast truncates toward zero. Raw 0 and raw 1024 both push the chain through
            // infinities to 0 K, and so return −459.
            return (int)voltage;
        }


        /// <summary>
        /// Writes a command to the CAN bus.
        /// </summary>
        /// <param name="command">Command to write to the CAN bus</param>
        public virtual void WriteToCan(string command, ulong data = 0)
        {
            // Derived classes supply the text-command transport. Every method here that goes
            // through WriteToCan, such as SetReportingModeOn or OpenMainContactor, throws
            // NotSupportedException on a Pack that does not override this.
            throw new NotSupportedException();
        }

        public virtual void ReadData()
        {
            // Clearing first keeps the histograms that later frames refill from mixing with
            // entries from an earlier read.
            ClearHistograms();
            if (ReadDataStarted != null)
            {
                ReadDataStarted();
            }
        }

        /// <summary>
        /// Clears the controller's collections and those of each board already known; the board
        /// entries themselves stay in Bmses.
        /// </summary>
        public void ClearHistograms()
        {
            Bcm.ClearCollections();
            foreach (Bms bms in Bmses.Values)
            {
                bms.ClearCollections();
            }
        }

        /// <summary>
        /// Passes the frame straight to the bus, so Connect must have run, because CanBus is null
        /// before it and after Disconnect.
        /// </summary>
        public void WriteMessage(ref ElreRex message)
        {
            CanBus.WriteMessage(ref message);
        }


        public void SetReportingModeOn(bool awakeModeEnabled, IntegrationMode integrationMode)
        {
            // The awake flag becomes 0 or 1 and goes into byte 4 of the command.
            ulong awakecommandBit = Convert.ToUInt64(awakeModeEnabled ? 1 : 0);

            // setReportingModeOn
            ulong tempCommand = 0x010101 + (((ulong)integrationMode & 0xFF) << 24) + ((awakecommandBit & 0xFF) << 32);
            // The value is assembled low byte first: bytes 0–2 are 0x01, byte 3 is the integration
            // mode's low byte and byte 4 is the awake flag. With awake on and a mode value of 2,
            // this gives 0x0102010101.
            WriteToCan("setReportingMode", tempCommand);
        }

        public void SetReportingModeOff(bool awakeModeEnabled, IntegrationMode integrationMode)
        {
            ulong awakecommandBit = Convert.ToUInt64(awakeModeEnabled ? 1 : 0);

            // setReportingModeOff
            ulong tempCommand = (((ulong)integrationMode & 0xFF) << 24) + ((awakecommandBit & 0xFF) << 32);
            // Same layout as SetReportingModeOn with bytes 0–2 left at zero, so the same example
            // gives 0x0102000000.
            WriteToCan("setReportingMode", tempCommand);
        }

        public void EnableMainContactorManualMode(bool value)
        {
            // Data 1 or 0 toggles manual mode. OpenMainContactor and CloseMainContactor send
            // 0x0201 and 0x0401 under the same command name, with byte 0 at 1 in both.
            WriteToCan("setManualOptoMode", Convert.ToUInt64(value ? 1 : 0));
        }

        public void OpenMainContactor()
        {
            WriteToCan("setManualOptoMode", 0x0201);
        }

        public void CloseMainContactor()
        {
            WriteToCan("setManualOptoMode", 0x0401);
        }

        public void EnableChargerRelayManualMode(bool value)
        {
            WriteToCan("setManualChargerOnOff", Convert.ToUInt64(value ? 1 : 0));
        }

        public void CloseChargeRelay()
        {
            // 0x0101 and 0x01 differ only in byte 1, which CloseChargeRelay sets to 1 and
            // OpenChargeRelay leaves at 0.
            WriteToCan("setManualChargerOnOff", 0x0101);
        }

        public void OpenChargeRelay()
        {
            WriteToCan("setManualChargerOnOff", 0x01);
        }

        public void ResetBcmToBootloader()
        {
            WriteToCan("resetBcmToBootloader", 0x00FF);
        }

        public void SetSleepModeSettings(ulong sleepMode, ulong sleepTimeoutBelowThreshold, double voltageThreshold)
        {
            // Sleep mode goes in byte 0, the below-threshold timeout from bit 8 and the threshold
            // in hundredths from bit 24, so 3.5 V becomes 350. The multiply-and-cast truncates,
            // and a timeout above 0xFFFF overlaps the voltage field.
            ulong rCommand = sleepMode + (sleepTimeoutBelowThreshold << 8) + ((ulong)(voltageThreshold * 100) << 24);
            WriteToCan("setCsmToSleep", rCommand);
        }

        public void SetSleepParams(ulong sleepTimeoutBelowThreshold, ulong sleepTimeoutAboveThreshold, double voltageThreshold)
        {
            // Each value is passed through Helpers.SwapMsbLsb before being placed at bits 0, 16
            // and 32. The voltage is first scaled to hundredths, as in SetSleepModeSettings.
            ulong rCommand = Helpers.SwapMsbLsb(sleepTimeoutBelowThreshold) + ((Helpers.SwapMsbLsb(sleepTimeoutAboveThreshold) << 16)) + ((Helpers.SwapMsbLsb(voltageThreshold * 100)) << 32);
            WriteToCan("setCsmSleepParam", rCommand);
        }

        public void SetCurrentSensor(uint data1, uint data2, uint data3, uint data4, uint data5, uint data6 = 0xFF)
        {
            // Each argument fills one byte, with data1 lowest. An argument above 0xFF carries into
            // the next byte's field, because the parts are added, not masked.
            ulong rCommand = data1 + ((ulong)data2 << 8) + ((ulong)data3 << 16) + ((ulong)data4 << 24) + ((ulong)data5 << 32) + ((ulong)data6 << 40);
            WriteToCan("setupBcm", rCommand);
        }

        public void SetCurrentHistogramItem(int current, ulong count)
        {
            // Histogram writes share one frame layout: byte 0 is the histogram code, byte 1 the
            // bucket, byte 2 zero, bytes 3–6 the count low byte first, and byte 7 0xfb. Each byte
            // cast keeps 8 bits, so a count above 0xFFFFFFFF loses its top bits. The current
            // bucket is current / 5 in integers, so 22 A maps to 4, which reads back as 20.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x59, (byte)(current / 5), 0x00, (byte)count, (byte)(count / 0x100), (byte)(count / 0x10000), (byte)(count / 0x1000000), 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetSocChargeHistogramItem(int soc, ulong count)
        {
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x5B, (byte)soc, 0x00, (byte)count, (byte)(count / 0x100), (byte)(count / 0x10000), (byte)(count / 0x1000000), 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetSocDischargeHistogramItem(int soc, ulong count)
        {
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x5D, (byte)soc, 0x00, (byte)count, (byte)(count / 0x100), (byte)(count / 0x10000), (byte)(count / 0x1000000), 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetTemperatureHistogramItem(int temperature, ulong count)
        {
            // The bucket reverses the decoder's × 4 − 50, so 25 degrees gives 75 / 4 = 18, which
            // reads back as 22.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x5C, (byte)((temperature + 50) / 4), 0x00, (byte)count, (byte)(count / 0x100), (byte)(count / 0x10000), (byte)(count / 0x1000000), 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetCellTemperatureHistogramItem(uint bmsId, int idx, int temperature, ulong count)
        {
            byte dataID = 0x00;
            // Board IDs are written in decimal: 1024, 1027, 1030 and 1033 are 0x400, 0x403, 0x406
            // and 0x409, the first board of each block, and the next group is the second board.
            // idx 0 picks the first code and any other idx the second. Any other board ID returns
            // without sending.
            switch (bmsId)
            {
                case 1024:
                case 1027:
                case 1030:
                case 1033:
                    dataID = (byte)(idx == 0 ? 0x5E : 0x5F);
                    break;
                case 1025:
                case 1028:
                case 1031:
                case 1034:
                    dataID = (byte)(idx == 0 ? 0x60 : 0x61);
                    break;
                default:
                    return;
            }
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { dataID, (byte)((temperature + 50) / 4), 0x00, (byte)count, (byte)(count / 0x100), (byte)(count / 0x10000), (byte)(count / 0x1000000), 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetDischargeTemperatures(int highestTempCutOff, int highestTempChug, int highestTempWarning,
            int lowestTempCutOff, int lowestTempChug, int lowestTempWarning)
        {
            // Each temperature is offset by 50 into a byte, matching the decoder's subtraction.
            // The (byte) cast wraps any value outside −50 to 205.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] {
                0x75,
                (byte)(highestTempCutOff + 50),
                (byte)(highestTempChug + 50),
                (byte)(highestTempWarning + 50),
                (byte)(lowestTempCutOff + 50),
                (byte)(lowestTempChug + 50),
                (byte)(lowestTempWarning + 50),
                0xfb
            });
            CanBus.WriteMessage(ref msg);
        }

        public void SetChargeTemperatures(int highestTempCutOff, int highestTempChug, int highestTempWarning,
            int lowestTempCutOff, int lowestTempChug, int lowestTempWarning)
        {
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] {
                0x76,
                (byte)(highestTempCutOff + 50),
                (byte)(highestTempChug + 50),
                (byte)(highestTempWarning + 50),
                (byte)(lowestTempCutOff + 50),
                (byte)(lowestTempChug + 50),
                (byte)(lowestTempWarning + 50),
                0xfb
            });
            CanBus.WriteMessage(ref msg);
        }

        public void SetTemperatureControlStates(State global, State discharge, State charge, State chargeHigh, State chargeLow)
        {
            // The State values are cast straight to bytes, so the enum's numeric values are what
            // goes on the bus; byte 6 is left at zero.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] {
                0x77,
                (byte)global,
                (byte)discharge,
                (byte)charge,
                (byte)chargeHigh,
                (byte)chargeLow,
                0x00,
                0xfb
            });
            CanBus.WriteMessage(ref msg);

        }

        public void SetEwsMode(bool enabled)
        {
            // Convert.ToByte turns the flag into 1 or 0.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0xEB, System.Convert.ToByte(enabled), 0x00, 0x00, 0x00, 0x00, 0x00, 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void GetTemperatureCompensations()
        {
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x8c, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetTemperatureCompensation(int idx, int value)
        {
            // The value is written low byte then high byte, masked to 16 bits, so −3 goes out as
            // 0xFD 0xFF. Convert.ToByte on idx throws OverflowException for any index outside
            // 0–255.
            int lsb = value & 0xFF;
            int msb = ((value >> 8) & 0xFF);
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x8b, System.Convert.ToByte(idx), System.Convert.ToByte(lsb), System.Convert.ToByte(msb), 0x00, 0x00, 0x00, 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetHeaterSettings(int heaterMode,
            int heaterTurnOnTemp, int heaterTurnOffTemp,
            int chargerOnTurnOnTemp, int chargerOnTurnOffTemp,
            int heaterTurnOffSoc)
        {
            // Temperatures carry the usual +50 offset, while the mode and the turn-off SoC go out
            // as raw bytes.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] {
                0xC4,
                (byte)heaterMode,
                (byte)(heaterTurnOnTemp + 50),
                (byte)(heaterTurnOffTemp + 50),
                (byte)(chargerOnTurnOnTemp + 50),
                (byte)(chargerOnTurnOffTemp + 50),
                (byte)heaterTurnOffSoc,
                0xfb
            });
            CanBus.WriteMessage(ref msg);
        }

        public void SetThermistorState(State[] thermistorStates)
        {
            int lsb = 0;
            // Enabled states set bit i of the low byte for thermistors 0–7 and bit i − 8 of the
            // high byte for 8–15. Entries past index 15 are ignored, and a shorter array leaves
            // the remaining bits clear. Enabling 0 and 9 gives lsb 1 and msb 2.
            for (int i = 0; i < thermistorStates.Length && i < 8; i++)
            {
                lsb += thermistorStates[i] == State.Enabled ? (int)Math.Pow(2, i) : 0;
            }

            int msb = 0;
            for (int i = 8; i < thermistorStates.Length && i < 16; i++)
            {
                msb += thermistorStates[i] == State.Enabled ? (int)Math.Pow(2, i - 8) : 0;
            }

            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] {
                0xE4,
                (byte)lsb,
                (byte)msb,
                0x00, 0x00, 0x00, 0x00,
                0xfb
            });

            CanBus.WriteMessage(ref msg);
        }

        public void GetSettings(uint id)
        {
            // The frame goes to the given ID as passed, not through CheckTxId.
            ElreRex msg = CanBus.CreateMessage(id, new byte[] { 0xA2, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void SetQuantumValues(int id, int cell, int value)
        {
            // Unlike the histogram counts, value is sent high byte first in bytes 3–4; a value
            // wider than 16 bits loses its upper bits.
            ElreRex msg = CanBus.CreateMessage(CheckTxId(), new byte[] { 0x55, (byte)id, (byte)cell, (byte)(value >> 0x8), (byte)(value & 0xff), 0x00, 0x00, 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public void ChangeId(uint id, uint newid)
        {
            // Repeats the firmware check rather than reading NewTxId, so it uses whatever
            // FirmwareVersion the Bcm holds now. With newer firmware, id 0x403 is sent to 0x803.
            // The new ID goes low byte first.
            if (Extensions.ToFirmwareString(Bcm.FirmwareVersion).CompareFirmwareTo("2.0.3.11") > 0)
            {
                id += TxIdOffset;
            }
            ElreRex msg = CanBus.CreateMessage(id, new byte[] { 0x1F, (byte)(newid & 0x00ff), (byte)(newid >> 8), 0x00, 0x00, 0x00, 0x00, 0xfb });
            CanBus.WriteMessage(ref msg);
        }

        public uint CheckTxId()
        {
            // Every CheckTxId-addressed write follows the latest Bcm.Id and NewTxId. Before an
            // accepted controller frame sets Bcm.Id, the address is whatever Bcm.Id started with.
            return NewTxId ? Bcm.Id + TxIdOffset : Bcm.Id;
        }

        /// <summary>
        /// Destructor for a Pack object.
        /// </summary>
        ~Pack()
        {
            // Closes the bus like Disconnect but raises no Disconnected callback.
            if (CanBus != null)
            {
                CanBus.Disconnect();
                CanBus = null;
            }
        }
    }
}
