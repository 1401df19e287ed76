/*
 * Drives one pack over a CAN bus. After ReadData, a 500 ms timer walks a fixed ten-step script of
 * requests, and WriteToCan turns a command name plus a numeric argument into one standard 8-byte
 * frame. ReadData runs the base reading and then starts the timer. Each tick performs one step and
 * advances _DataReaderTimerState, and Disconnect stops the timer and rewinds that state. Several
 * steps set the inherited CurrentBmsId before calling WriteToCan, which addresses per-BMS frames
 * with it, so that field is state shared by the script and every per-BMS command.
 */
using ZaltaLia;
using Peak.Can.Basic;

namespace LiftPackMonitor
{
    public class LiftPack : Pack
    {
        /// <summary>
        /// Not started by the constructor; only ReadData starts it, and it fires OnDataReaderTick
        /// every 500 ms until step 9 or Disconnect stops it.
        /// </summary>
        private System.Timers.Timer _DataReaderTimer;
        /// <summary>
        /// Index of the next script step, 0 to 9. It is advanced after each tick while the timer
        /// runs and reset to 0 by step 9 and by Disconnect.
        /// </summary>
        int _DataReaderTimerState = 0;

        /// <summary>
        /// Only builds the timer and hooks its Elapsed event; nothing is sent until ReadData is
        /// called.
        /// </summary>
        public LiftPack(ZaltaLia.Settings settings) : base(settings)
        {
            _DataReaderTimer = new System.Timers.Timer() { Interval = 500 };
            _DataReaderTimer.Elapsed += OnDataReaderTick;
        }

        public override void ReadData()
        {
            base.ReadData();
            // Base reading happens first, so the first scripted step runs about 500 ms after the
            // timer starts here.
            _DataReaderTimer.Start();
        }

        public override void Disconnect()
        {
            // Stopping first means no new step is started while the connection is being torn down.
            _DataReaderTimer.Stop();
            {
                // Rewinding to step 0 makes a later ReadData replay the whole script instead of
                // resuming mid-way.
                _DataReaderTimerState = 0;
            }
            base.Disconnect();
        }

        /// <summary>
        /// Performs exactly one step per tick, so the ten steps span ten ticks, about five seconds
        /// at the 500 ms interval. The steps are two settings queries, the reporting-mode switch, a
        /// read of each selected BMS, then offset and histogram reads.
        /// </summary>
        public void OnDataReaderTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            switch (_DataReaderTimerState)
            {
                case 0:
                    // First settings query goes to the Bcm id shifted by TxIdOffset.
                    GetSettings(Bcm.Id + TxIdOffset);
                    break;

                case 1:
                    {
                        // Second query, at the unshifted Bcm id, is skipped when NewTxId is set.
                        // The step still counts, so later steps keep their timing.
                        if (!NewTxId) { GetSettings(Bcm.Id); }
                        break;
                    }

                case 2:
                    {
                        SetReportingModeOn(AwakeMessageEnabled, IntegrationMode);
                        break;
                    }

                case 3:
                    {
                        // CurrentBmsId must be set before the write, because the read case in
                        // WriteToCan addresses the frame with it. Indexing throws if the list
                        // holds fewer than two entries.
                        CurrentBmsId = Globals.Selected_Bmses[0];
                        WriteToCan("read", 0);
                        break;
                    }

                case 4:
                    {
                        // After the script, CurrentBmsId stays at the second selected id, which
                        // later per-BMS commands use unless it is changed.
                        CurrentBmsId = Globals.Selected_Bmses[1];
                        WriteToCan("read", 0);
                        break;
                    }

                case 5:
                    WriteToCan("readTempCompOffset", 0);
                    break;

                case 6:
                    WriteToCan("readCurrentHistogram", 0);
                    break;

                case 7:
                    // The histogram cases address Selected_Bmses entries directly rather than
                    // CurrentBmsId, whatever ids the list holds.
                    WriteToCan("readHistogram0x400", 0);
                    break;

                case 8:
                    WriteToCan("readHistogram0x401", 0);
                    break;

                case 9:
                    // Stopping here makes Enabled false, so the increment below is skipped and the
                    // state stays 0 for the next run.
                    _DataReaderTimer.Stop();

                    _DataReaderTimerState = 0;
                    break;
            }
            // Advance only while running; otherwise the reset to 0 in step 9 would immediately
            // become 1.
            if (_DataReaderTimer.Enabled) { _DataReaderTimerState++; }
        }

        /// <summary>
        /// Builds one standard 8-byte frame and sends it on CanBus. The ID is chosen in layers:
        /// CheckTxId by default, replaced for global messages or acknowledgeBattery, and possibly
        /// replaced again inside the command switch. The payload is a 64-bit value with the command
        /// code in byte 0, the argument usually from byte 1 upward, and 0xfb added into byte 7.
        /// </summary>
        public override void WriteToCan(string command, ulong data)
        {
            // Serves only to hold the ID chosen below; the frame actually sent is tcmsg1.
            ElreRex tcmsg = new ElreRex() { MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD, Data = new byte[8], DLC = 8 };
            ulong value = 0;
            tcmsg.ID = CheckTxId();
            // registerBatteries always uses the global route, even when IsGlobalMessage is false.
            // GlobalMessageId is taken only if it is strictly between 0 and 0x7FF, that is 1 to
            // 0x7FE; 0 or anything larger falls back to 0x1e.
            if (IsGlobalMessage || command == "registerBatteries")
            {
                if (GlobalMessageId > 0 && GlobalMessageId < 0x7FF)
                {
                    tcmsg.ID = GlobalMessageId;
                }
                else
                {
                    tcmsg.ID = 0x1e;
                }
            }
            else if (command == "acknowledgeBattery")
            {
                // For acknowledgeBattery the argument is the target ID, cast to uint, not payload;
                // its case below adds no argument bits.
                tcmsg.ID = (uint)data;
            }

            // A case that sets tcmsg.ID overrides the ID chosen above, even a global id, so
            // per-BMS commands go to CurrentBmsId. An unknown command matches no case and still
            // sends a frame holding only 0xfb in byte 7, to the ID chosen above.
            switch (command)
            {
                case "jitter_test":
                    value = 0x0;
                    // Shifting by 8 puts the argument in byte 1 onward, above the command byte, as
                    // in most cases below. This test frame always goes to 0x10 with command byte
                    // 0.
                    value += data << (4 * 2);
                    tcmsg.ID = 0x10;
                    break;
                case "resetBcmDefault":
                    value = 0x0E;
                    break;
                case "setShunts":
                    {
                        // The argument is added at shifts 8, 16, 24 and 32, so a one-byte argument
                        // is copied into bytes 1 to 4: data 0x03 gives 0x030303030F. Wider
                        // arguments overlap and their sums carry between bytes.
                        const ulong Command = 0x0f;
                        value = Command;
                        value += data << (2 * 4);

                        value += data << (4 * 4);

                        value += data << (6 * 4);

                        value += data << (8 * 4);
                        tcmsg.ID = CurrentBmsId;
                        break;
                    }
                case "setShuntsIndividually":
                    {
                        // Same code as setShunts, but the argument appears once, from byte 1.
                        const ulong Command = 0x0f;
                        value = Command;
                        value += data << (2 * 4);
                        tcmsg.ID = CurrentBmsId;
                        break;
                    }
                case "getCalibration":
                    value = 0x13;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setChargerMode":
                    value = 0x16;
                    value += data << (4 * 2);
                    break;
                case "setPackType":
                    value = 0x17;
                    value += data << (4 * 2);
                    break;
                case "changeId":
                    value = 0x1f;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeBcmId":
                    // Same code and layout as changeId, but with no ID override, so it goes to the
                    // ID chosen before the switch rather than to CurrentBmsId.
                    value = 0x1f;
                    value += data << (4 * 2);

                    break;
                case "changePackSize":

                    value = 0x22;
                    value += data << (4 * 2);
                    break;
                case "calibrate":
                    value = 0x2F;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "resetCalibration":
                    // Same code as calibrate but with no argument bits, so bytes 1 to 6 stay zero.
                    value = 0x2F;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setNewCalibration":
                    value = 0x30;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "acknowledgeBattery":
                    value = 0x48;
                    break;
                case "setQuantumBalancing":
                    value = 0x55;
                    value += data << (4 * 2);
                    break;
                case "changeThermValues":
                    value = 0x58;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setManualShunting":
                    value = 0x5A;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setLast50SOCZero":
                    value = 0x6E;
                    value += data << (4 * 2);
                    break;
                case "canSetDtcEepromZero":
                    value = 0x6F;
                    value += data << (4 * 2);
                    break;
                case "changeCanRate":
                    value = 0x70;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeCanFormat":
                    value = 0x71;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeNumberOfCells":
                    value = 0x72;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeDutyCycle":
                    value = 0x73;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeDisplayOffTime":
                    value = 0x74;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;

                case "registerBatteries":
                    // Payload holds only the code; routing to the global id was decided before the
                    // switch.
                    value = 0x7a;
                    break;
                case "readFirmware":
                    value = 0x7b;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeTempCompOffset":
                    value = 0x8b;
                    value += data << (4 * 2);
                    break;
                case "readTempCompOffset":
                    value = 0x8c;
                    break;

                case "readHistogram":
                    value = 0x9A;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "readHistogram0x400":
                    value = 0x9A;
                    tcmsg.ID = Globals.Selected_Bmses[0];
                    break;

                case "readHistogram0x401":
                    value = 0x9A;
                    tcmsg.ID = Globals.Selected_Bmses[1];
                    break;
                case "readCurrentHistogram":
                    value = 0x9B;
                    break;

                case "setupPIDLoop":
                    value = 0x9c;
                    value += data << (4 * 2);
                    break;
                case "setupPIDSetPoint":
                    value = 0x9e;
                    value += data << (4 * 2);

                    break;
                case "changeGlobalCanId":
                    value = 0x9f;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "getBcmSpecs":
                    value = 0xa2;
                    break;
                case "resetBcmToBootloader":
                    value = 0xa3;
                    value += data << (4 * 2);
                    break;
                case "resetBmsToBootloader":
                    // Same code and layout as resetBcmToBootloader; only the destination differs.
                    value = 0xa3;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeMaxScreenTemp":
                    value = 0xa6;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setupBcm":
                    value = 0xa9;
                    value += data << (4 * 2);
                    break;
                case "selectCurrentSensor":
                    value = 0xaa;
                    // A shift of 40 puts the argument at byte 5 rather than byte 1: data 1 gives
                    // 0x0000010000000000 plus 0xaa in byte 0.
                    value += data << (4 * 10);
                    break;
                case "contactorOpCheck":
                    const ulong contactor_op_check_cmd = 0xab;
                    // Written as one expression but packs the same way as the += cases.
                    value = contactor_op_check_cmd + (data << (4 * 2));
                    break;
                case "readGUID":
                    value = 0xac;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "flipScreen":
                    value = 0xaf;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "displayTempPage":
                    value = 0xb0;
                    value += data << (4 * 2);
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "reset":
                    const ulong reset_cmd = 0xb2;
                    value = reset_cmd;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeTransducer":
                    const ulong change_transducer_cmd = 0xb6;
                    value = change_transducer_cmd;
                    value += data << (4 * 2);
                    break;
                case "setDynamicShuntingState":
                    value = 0xb7;
                    value += data << (4 * 2);
                    break;
                case "read":
                    value = 0xb9;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "changeBluetoothState":
                    value = 0xbb;
                    value += data << (4 * 2);
                    break;
                case "setBalanceCurrent":
                    const ulong set_bal_current_cmd = 0xbd;
                    value = set_bal_current_cmd;
                    value += data << (4 * 2);
                    break;
                case "setChargerMaxValues":
                    const ulong set_charger_max_values_cmd = 0xbf;
                    value = set_charger_max_values_cmd;
                    value += data << (4 * 2);
                    break;
                case "changeBaudRate":
                    const ulong change_baud_rate_cmd = 0xc0;
                    value = change_baud_rate_cmd;
                    value += data << (4 * 2);
                    break;
                case "setupDynamicShunts":
                    const ulong dynamic_shunts_cmd = 0xc1;
                    value = dynamic_shunts_cmd;
                    value += data << (4 * 2);
                    break;
                case "setManualChargerOnOff":
                    const ulong charger_turn_on_off = 0xc2;
                    value = charger_turn_on_off;
                    value += data << (4 * 2);
                    break;
                case "setBmsDrainCurrent":
                    const ulong drain_current_cmd = 0xc3;
                    value = drain_current_cmd;
                    value += data << (4 * 2);
                    break;
                case "setHeaterMode":
                    const ulong heater_mode_cmd = 0xc4;
                    value = heater_mode_cmd;
                    value += data << (4 * 2);
                    break;
                case "setBmsShuntDrainCurrent":
                    const ulong shunt_drain_current_cmd = 0xc5;
                    value = shunt_drain_current_cmd;
                    value += data << (4 * 2);
                    break;
                case "setTime":
                    const ulong time_cmd = 0xc6;
                    value = time_cmd;
                    value += data << (4 * 2);
                    break;
                case "setHeaterModeGse":
                    const ulong heater_mode_gse = 0xc8;
                    value = heater_mode_gse;
                    value += data << (4 * 2);
                    break;
                case "setReportingMode":
                    value = 0xc9;
                    value += data << (4 * 2);
                    break;
                case "setRatchetChargeMode":
                    value = 0xca;
                    value += data << (4 * 2);
                    break;
                case "setupOptoPolarity":
                    value = 0xcb;
                    value += data << (4 * 2);
                    break;
                case "setSlaveNodes":
                    value = 0xcc;
                    value += data << (4 * 2);
                    break;
                case "resetBms":
                    value = 0xcd;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "zeroCurrent":
                    value = 0xce;

                    break;
                case "setCurrentCount":
                    value = 0xcf;
                    value += data << (4 * 2);
                    break;
                case "setTransducerPolarity":
                    value = 0xd0;
                    value += data << (4 * 2);
                    break;
                case "setRegistrationState":
                    value = 0xd1;
                    value += data << (4 * 2);
                    break;
                case "putBmsToSleep":
                    value = 0xd2;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setPackSleepMode":
                    value = 0xd5;
                    value += data << (4 * 2);
                    break;
                case "wakeBmsFromSleep":
                    value = 0xd7;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setManualOptoMode":
                    value = 0xd8;
                    value += data << (4 * 2);
                    break;
                case "setCsmToSleep":
                    value = 0xd9;
                    value += data << (4 * 2);
                    break;
                case "canSetBuzzerOptoOnOff":
                    value = 0xda;
                    value += data << (4 * 2);
                    break;
                case "setCsmToWake":
                    value = 0xdb;
                    value += data << (4 * 2);
                    break;
                case "putBmsScreenToSleep":
                    value = 0xdc;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "setCsmSleepParam":
                    // Shares code 0xdc with putBmsScreenToSleep; the two differ in destination and
                    // in whether argument bits are added.
                    value = 0xdc;
                    value += data << (4 * 2);
                    break;
                case "changeIgnoreCurrent":
                    value = 0xdd;
                    value += data << (4 * 2);
                    break;
                case "setTruckAcLockout":
                    value = 0xde;
                    value += data << (4 * 2);
                    break;
                case "wakeBmsScreenFromSleep":
                    value = 0xe1;
                    tcmsg.ID = CurrentBmsId;
                    break;
                case "getLedTriggerLevels":
                    value = 0xe2;
                    break;
                case "setLedTriggerLevels":
                    value = 0xe3;
                    value += data << (4 * 2);
                    break;
                case "setOverCurrent":
                    value = 0xe5;
                    value += data << (4 * 2);
                    break;
                case "setSoftShort":
                    const ulong soft_short_cmd = 0xe6;
                    value = soft_short_cmd;
                    value += data << (4 * 2);
                    break;
                case "setVrefCalibration":
                    const ulong calibrate_vref_cmd = 0xe7;
                    value = calibrate_vref_cmd;
                    value += data << (4 * 2);
                    break;
                case "setupOptos":
                    value = 0xe8;
                    value += data << (4 * 2);
                    break;
                case "setupBeeper":
                    value = 0xe9;
                    value += data << (4 * 2);
                    break;
                case "setElconChargeSubId":
                    const ulong elcon_charge_cmd = 0xe9;
                    value = elcon_charge_cmd;
                    value += data << (4 * 2);
                    break;
                case "setBcmSerialNumber":
                    value = 0xea;
                    value += data << (4 * 2);
                    break;
                case "setEwsMode":
                    const ulong ews_enable_cmd = 0xeb;
                    value = ews_enable_cmd;
                    value += data << (4 * 2);
                    break;
                case "setSocGaugeBrightness":
                    const ulong set_soc_brightness_cmd = 0xf5;
                    value = set_soc_brightness_cmd;
                    value += data << (4 * 2);
                    break;
                case "setParallelCount":
                    value = 0xf6;
                    value += data << (4 * 2);
                    break;
                case "setBmsCount":
                    value = 0xf7;
                    value += data << (4 * 2);
                    break;
                case "setBmsIdOffset":
                    value = 0xf8;
                    value += data << (4 * 2);
                    break;
                case "setLatch0SocMincellV":
                    value = 0xf9;
                    value += data << (4 * 2);
                    break;
                case "setBootSoc":
                    value = 0xfa;
                    value += data << (4 * 2);
                    break;
                case "bootloader":
                    value = 0xff;
                    tcmsg.ID = CurrentBmsId;
                    break;
            }
            // Adds 0xfb into byte 7. Argument bits that reach byte 7 are summed with it, and ulong
            // addition wraps without error. Example: setChargerMode with data 0x05 gives 0x16 +
            // 0x0500 = 0x0516, then 0xFB00000000000516.
            value += 0xfb00000000000000;
            // The sent message carries the chosen ID, DLC 8, standard type and the packed value in
            // LawicelData; the loop below also spreads that value into Data.
            ElreRex tcmsg1 = new ElreRex()
            {
                ID = tcmsg.ID,
                DLC = 8,
                Data = new byte[8],
                LawicelData = value,
                MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD,
                echoID = 10,
                SendType = 0,
            };
            for (int i = 0; i < 8; i++)
            {
                // Multiplication binds before the shift and the shift before the mask, so byte i
                // holds bits 8i to 8i+7 and Data is little-endian. For 0xFB00000000000516 this
                // gives Data[0]=0x16, Data[1]=0x05 and Data[7]=0xFB.
                tcmsg1.Data[i] = (byte)(value >> i * 8 & 0xff);
            }
            // Each call writes exactly one frame; no reply is read here.
            CanBus.WriteMessage(ref tcmsg1);
        }
    }
}
