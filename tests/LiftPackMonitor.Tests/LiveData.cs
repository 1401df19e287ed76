/*
 * Runs a LiftPack against a simulated pack: each test connects it through a Bench, sends the
 * pack's frames as hex strings, and then checks either the decoded properties or the exact frames
 * the program writes back. WithPack does the setup and always disconnects. Play sends frames and
 * blocks until the controller announces a chosen reply code, which signals that everything before
 * it has been decoded. Expect checks outgoing frames one at a time, in order. The charger tests
 * also install the pack as Program.Pack for the life of a ChargerControl.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LiftPackMonitor.Controls;
using Peak.Can.Basic;
using Xunit;
using ZaltaLia;

namespace LiftPackMonitor.Tests
{
    /// <summary>
    /// The program's LiftPack connected through the PCAN stand-in, with the test playing the pack.
    /// Frames are written as "ID B0 B1 .. B7" in hex.
    /// </summary>
    public class LiveDataTests
    {
        /// <summary>
        /// Defaults to the PCAN variable; a test passes the dongle variable to take the other
        /// adapter path. Disconnect runs in finally, before the Bench closes its socket and clears
        /// the variable.
        /// </summary>
        internal static void WithPack(uint bcm, Action<Bench, LiftPack> body, string adapter = "PCAN_STUB_PORT")
        {
            using (var bench = new Bench(adapter))
            {
                var pack = new LiftPack(new ZaltaLia.Settings());
                // As MainForm does on load and the BCM selector on a change.
                pack.Bcm.Id = pack.GlobalMessageId = bcm;
                pack.Connect(10, TPCANBaudrate.PCAN_BAUD_125K);
                try { body(bench, pack); }
                finally { pack.Disconnect(); }
            }
        }

        /// <summary>Sends the frames, then waits until the controller reply with code `until` is decoded.</summary>
        static List<byte> Play(Bench bench, Pack pack, byte until, params string[] frames)
        {
            // Collects every reply code in arrival order. The handler stays subscribed after Play
            // returns, so a second Play on the same pack also adds to this first list.
            var codes = new List<byte>();
            var done = new ManualResetEventSlim();
            pack.Bcm.CommandCompleted += code => { codes.Add(code); if (code == until) done.Set(); };
            foreach (var frame in frames)
                bench.Send(frame);
            // Allows five seconds for the whole batch; a final frame that is never decoded fails
            // here instead of hanging.
            Assert.True(done.Wait(5000));
            return codes;
        }

        internal static void Expect(Bench bench, string frame)
        {
            // Each call consumes the next outgoing frame, so the order of Expect calls matters,
            // and a missing frame fails after the Bench's 3-second timeout.
            Assert.Equal(frame, bench.ReceiveFrame());
        }

        [Fact]
        public void PollCycleSendsItsRequestsInOrder()
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                pack.ReadData();
                Expect(bench, "5C2 A2 00 00 00 00 00 00 FB");   // settings, on id + 0x400
                Expect(bench, "1C2 A2 00 00 00 00 00 00 FB");   // again on the plain id: no 0x7D reply yet
                Expect(bench, "1C2 C9 01 01 01 01 01 00 FB");   // reporting mode on, Crown, awake
                Expect(bench, "400 B9 00 00 00 00 00 00 FB");   // read both boards
                Expect(bench, "401 B9 00 00 00 00 00 00 FB");
                Expect(bench, "1C2 8C 00 00 00 00 00 00 FB");   // temperature compensations
                Expect(bench, "1C2 9B 00 00 00 00 00 00 FB");   // controller histograms
                Expect(bench, "400 9A 00 00 00 00 00 00 FB");   // board histograms
                Expect(bench, "401 9A 00 00 00 00 00 00 FB");
                // Receive throwing after its 3-second timeout proves nothing follows the nine
                // requests.
                Assert.Throws<System.Net.Sockets.SocketException>(() => bench.Receive());
            });
        }

        [Fact]
        public void StatusAndBoardFramesFillPackInformation()
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                var added = new List<Bms>();
                var boardCodes = new List<byte>();
                // ItemAdded passes the new Bms as sender, and hooking its CommandCompleted at that
                // moment catches the board's announced replies.
                pack.Bmses.ItemAdded += (s, e) => { added.Add((Bms)s); ((Bms)s).CommandCompleted += boardCodes.Add; };
                // Waits on 0xAD, the last byte of the final frame, so every earlier frame has been
                // decoded by the time Play returns.
                Play(bench, pack, 0xAD,
                    "1C2 27 8D 4C 7F 00 10 E1 08",   // current 12.5 A, SOC 76 %, 77 F, 432.1 Ah
                    "1C2 03 96 06 8C 14 5A 2D 0C",   // cells, pack 52.10 V
                    "1C2 02 82 05 78 00 00 02 0D",   // charger contactor open, controller relay closed
                    "2C1 50 00 01 41 00 00 00 00",   // LEDs 0 and 2, 321 contactor cycles
                    "2C2 02 00 00 00 00 00 00 00",   // charge-in 25 V
                    "2C3 16 00 24 00 00 00 00 01",   // balancing and service flags, main contactor closed
                    "2C4 00 00 00 00 03 07 00 00",   // AC plug in
                    "400 01 4A 01 4B 7A 7B 05 01",   // cells 3.30 3.31, 72 73 F, shunts 2 and 4
                    "400 01 49 01 4C 7C 7D 80 02",   // cells 3.29 3.32, 74 75 F, board 78 F
                    "400 01 02 00 07 00 00 00 7D",   // board firmware 1.2.0.7
                    "400 00 02 00 01 00 03 03 F9",   // minimum temperatures, 10-bit 256 and 768
                    "1C2 10 27 00 20 4E 00 01 97",   // Ah throughput 10000 / 20000
                    "1C2 00 BC 61 4E B0 04 14 AD");  // serial number 12345678
                var bcm = pack.Bcm;
                // Assert.Equal on object arrays compares boxed values with Equals, so each
                // expected literal must have the property's exact type: 12.5f for a float, 25.0
                // for a double, 10000u for a uint.
                Assert.Equal(new object[] { 12.5f, 76, 77, 432.1f, 52.1f, ContactorState.Open, ContactorState.Closed, 25.0, true, true, ContactorState.Closed, true, 10000u, "12345678", 321u },
                    new object[] { bcm.Current, bcm.StateOfCharge, bcm.BoardTemperature, bcm.AmpHours, bcm.PackVoltage, bcm.ChargerContactorState, bcm.ControllerRelayState, bcm.ChargeInVolts, bcm.BalancingRequired, bcm.ServiceRequired, bcm.MainContactorState, bcm.IsAcDetected, bcm.TotalDischargeAmpHours, bcm.SerialNo, bcm.MainContactorCycleCount });
                Assert.Equal(new[] { true, false, true, false, false, false }, bcm.LedStates);
                // Four 0x400 frames must create exactly one board, stored under its id.
                var bms = Assert.Single(added);
                Assert.Same(pack.Bmses[0x400], bms);
                Assert.Equal(new[] { 3.30, 3.31, 3.29, 3.32 }, bms.Cells);
                Assert.Equal(new[] { false, true, false, true }, bms.ShuntFlags);
                Assert.Equal(new[] { 72, 73, 74, 75, 78 }, new[] { bms.CellTemperature1, bms.CellTemperature2, bms.CellTemperature3, bms.CellTemperature4, bms.BoardTemperature });
                Assert.Equal("1.2.0.7", bms.FirmwareVersion.ToFirmwareString());
                Assert.Equal(new[] { 121.0, 38.0 }, bms.MinTemperatures.ToArray());
                // Only the replies ending in 0x7D and 0xF9 are expected to be announced by the
                // board; the two cell frames are not.
                Assert.Equal(new byte[] { 0x7D, 0xF9 }, boardCodes);
            });
        }

        [Fact]
        public void OnlyTheSelectedControllerIsDecoded()
        {
            WithPack(0x102, (bench, pack) =>
            {
                // The 0x1C2 pack's serial frame also ends in 0xAD. If it were decoded, Play could
                // return early and SerialNo would read "1", so "2" shows that only 0x102 and its
                // 0x201 frame were used.
                Play(bench, pack, 0xAD,
                    "1C2 27 8D 4C 7F 00 10 E1 08",   // the 0x1C2 pack on the same bus
                    "2C1 F0 00 00 00 00 00 00 00",
                    "102 27 24 32 64 00 00 0A 08",   // 2.0 A, SOC 50 %
                    "201 10 00 00 00 00 00 00 00",   // LED 0
                    "1C2 00 00 00 01 00 00 00 AD",
                    "102 00 00 00 02 00 00 00 AD");
                Assert.Equal(new object[] { 0x102u, 2.0f, 50, "2" }, new object[] { pack.Bcm.Id, pack.Bcm.Current, pack.Bcm.StateOfCharge, pack.Bcm.SerialNo });
                // LedStates must come from the 0x201 frame alone; the 0x2C1 frame belongs to the
                // other pack.
                Assert.Equal(new[] { true, false, false, false, false, false }, pack.Bcm.LedStates);
            });
        }

        [Fact]
        public void CellVoltageHistogramOfAnUnseenBoardIsDropped()
        {
            // Through the dongle, where an exception in the receive handler would stop reading.
            WithPack(0x102, (bench, pack) =>
            {
                Play(bench, pack, 0xAD,
                    "102 05 01 00 10 00 00 00 38",   // cell 5's voltage histogram: board 0x404
                    "102 00 00 00 02 00 00 00 AD");
                // Decoding the next frame shows reading continued after the histogram for 0x404
                // was dropped, and no board was created for that id.
                Assert.Equal("2", pack.Bcm.SerialNo);
                Assert.Empty(pack.Bmses);
            }, "INNOMAKER_STUB_PORT");
        }

        [Fact]
        public void SettingsRepliesAreDecodedAndAnnounced()
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                var codes = Play(bench, pack, 0x95,
                    "1C2 A5 91 9B 96 64 5A 00 24",   // cell voltage setup
                    "1C2 1B 58 2C EC 00 00 00 26",   // over-current -300 / 150 A
                    "1C2 07 00 00 00 00 02 58 8F",   // DeltaQ charger, 600 Ah
                    "1C2 0A 19 28 37 46 55 00 6E",   // LED trigger levels
                    "1C2 00 03 02 00 01 14 01 95");  // latch 0 SOC, 2 slave nodes, normal polarity
                var bcm = pack.Bcm;
                // Exactly these five codes in this order, so each settings reply is announced once
                // and nothing else is.
                Assert.Equal(new byte[] { 0x24, 0x26, 0x8F, 0x6E, 0x95 }, codes);
                Assert.Equal(new[] { 3.65, 3.45, 3.55, 3.50, 3.00, 2.90 }, new[] { bcm.MaxCellVoltageCharge, bcm.BalanceCellVoltage, bcm.Soc100PercentCellVoltage, bcm.SocTopOffCellVoltage, bcm.SocZeroPercentCellVoltage, bcm.WarningCellVoltage });
                Assert.Equal(new object[] { -300, 150, ChargerType.DeltaQ, 600u, 3, 2, Polarity.Normal },
                    new object[] { bcm.OverCurrentDischarge, bcm.OverCurrentCharge, bcm.ChargerType, bcm.PackCapacity, bcm.LatchZeroSocMinCellVoltage, bcm.SlaveNo, bcm.SensorPolarity });
                Assert.Equal(new[] { 10, 25, 40, 55, 70, 85 }, bcm.LedTriggerLevels);
            });
        }

        [Theory]
        [InlineData("setPackType", 3UL, 0u, false, 0x1C2u, "1C2 17 03 00 00 00 00 00 FB")]                    // code, data from byte 1, 0xFB
        [InlineData("setShuntsIndividually", 0x94939291UL, 0x401u, false, 0x1C2u, "401 0F 91 92 93 94 00 00 FB")] // board command
        [InlineData("selectCurrentSensor", 1UL, 0u, false, 0x1C2u, "1C2 AA 00 00 00 00 01 00 FB")]            // payload from byte 5
        [InlineData("zeroCurrent", 0UL, 0u, true, 0x7FEu, "7FE CE 00 00 00 00 00 00 FB")]                      // global message
        [InlineData("registerBatteries", 0UL, 0u, false, 0x7FFu, "01E 7A 00 00 00 00 00 00 FB")]               // always global, bad id
        [InlineData("acknowledgeBattery", 0x123UL, 0u, false, 0x1C2u, "123 48 00 00 00 00 00 00 FB")]          // data is the target id
        public void WriteToCanLaysOutTheFrame(string command, ulong data, uint bms, bool global, uint globalId, string frame)
        {
            // All three properties are set per case, which overrides the GlobalMessageId that
            // WithPack assigned.
            WithPack(0x1C2, (bench, pack) =>
            {
                pack.CurrentBmsId = bms;
                pack.IsGlobalMessage = global;
                pack.GlobalMessageId = globalId;
                pack.WriteToCan(command, data);
                Expect(bench, frame);
            });
        }

        [Theory]
        [InlineData("02 00 03 0C", "5C2")]
        [InlineData("02 00 03 0B", "1C2")]
        public void FirmwareReplyAbove2_0_3_11MovesCommandsToIdPlus0x400(string firmware, string id)
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                // NewTxId is set after the 0x7D notification; a later reply shows the frame is done.
                Play(bench, pack, 0x6E, "1C2 " + firmware + " 0F 00 01 7D", "1C2 0A 19 28 37 46 55 00 6E");
                // Firmware 02 00 03 0C must move the command to 0x1C2 + 0x400 = 0x5C2, while 02 00
                // 03 0B keeps 0x1C2, so the switch happens only above 2.0.3.11.
                pack.WriteToCan("zeroCurrent", 0);
                Expect(bench, id + " CE 00 00 00 00 00 00 FB");
            });
        }

        [Fact]
        public void QuantumValuesAreDecodedAndSet()
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                Play(bench, pack, 0x53,
                    "1C2 00 0A 00 14 00 1E 01 50",   // shunt times of cells 0-2, state 1
                    "1C2 00 28 00 32 00 3C 00 4F",   // cells 9-11
                    "1C2 94 96 98 00 01 00 00 53");  // imbalance voltages, enabled
                var bcm = pack.Bcm;
                // Cells 3 to 8 stay 0 because no frame for them is sent. 0x0A, 0x14 and 0x1E give
                // 10, 20 and 30; 0x28, 0x32 and 0x3C give 40, 50 and 60.
                Assert.Equal(new[] { 10, 20, 30, 0, 0, 0, 0, 0, 0, 40, 50, 60 }, bcm.QuantumShuntTimes);
                Assert.Equal(new object[] { QuantumState.ImbalanceDetected, State.Enabled }, new object[] { bcm.QuantumState, bcm.QuantumBalancing });
                Assert.Equal(new[] { 3.48f, 3.50f, 3.52f }, bcm.QuantumImbalVoltages);
                pack.SetQuantumValues(2, 5, 300);
                // 300 is 0x012C and goes out high byte first as 01 2C, after the 02 and 05
                // arguments.
                Expect(bench, "1C2 55 02 05 01 2C 00 00 FB");
            });
        }

        [Fact]
        public void TemperatureSettingsAreDecodedAndSet()
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                var compensations = new List<Tuple<int, int>>();
                pack.Bcm.TemperatureCompensations.ItemAdded += (s, e) => compensations.Add((Tuple<int, int>)s);
                Play(bench, pack, 0x77,
                    "1C2 02 55 5F 50 00 5A 64 65",   // heater automatic, 35/45 F, 80 %, 40/50 F
                    "1C2 00 03 00 88 FF 00 00 3A",   // compensation 3 = -120
                    "1C2 BE B4 AA 2E 32 37 00 75",   // discharge limits 140 130 120 / -4 0 5
                    "1C2 01 00 01 00 01 01 81 77");  // control states, thermistors 0, 7 and 8
                var bcm = pack.Bcm;
                Assert.Equal(new object[] { HeaterMode.Automatic, 35, 45, 80, 40, 50 },
                    new object[] { bcm.HeaterMode, bcm.HeaterOnTemperature, bcm.HeaterOffTemperature, bcm.HeaterOffSoc, bcm.ChargerOnHeaterOnTemperature, bcm.ChargerOnHeaterOffTemperature });
                // The pair arrives through ItemAdded with the tuple itself as sender.
                Assert.Equal(new[] { Tuple.Create(3, -120) }, compensations);
                Assert.Equal(new[] { 140, 130, 120, -4, 0, 5 }, new[] { bcm.HighestDischargeTemperatureCutoff, bcm.HighestDischargeTemperatureChug, bcm.HighestDischargeTemperatureWarning, bcm.LowestDischargeTemperatureCutoff, bcm.LowestDischargeTemperatureChug, bcm.LowestDischargeTemperatureWarning });
                Assert.Equal(new[] { State.Enabled, State.Disabled, State.Enabled, State.Disabled, State.Enabled },
                    new[] { bcm.TemperatureControlState, bcm.TemperatureControlStateDischarge, bcm.TemperatureControlStateCharge, bcm.TemperatureControlStateChargeHigh, bcm.TemperatureControlStateChargeLow });
                // Control bytes 01 00 01 00 01 map to Enabled and Disabled in turn. The thermistor
                // bytes 01 81 form the mask 0x0181, whose set bits are 0, 7 and 8.
                Assert.Equal(new[] { 0, 7, 8 }, Enumerable.Range(0, 16).Where(i => bcm.ThermistorStates[i] == State.Enabled));
                pack.SetTemperatureCompensation(3, -120);
                // -120 as a 16-bit two's-complement value is 0xFF88 and goes out low byte first as
                // 88 FF, the same layout as the received compensation frame.
                Expect(bench, "1C2 8B 03 88 FF 00 00 00 FB");
            });
        }

        /// <summary>A Charger Control on the 0x1C2 pack, which is Program.Pack meanwhile.</summary>
        static void WithCharger(Action<Bench, LiftPack, ChargerControl> body)
        {
            WithPack(0x1C2, (bench, pack) =>
            {
                // The previous Program.Pack is restored in finally so later tests see it even when
                // the body fails.
                var before = Program.Pack;
                Program.Pack = pack;
                try
                {
                    // Disposed while Program.Pack is this pack, since its Dispose disconnects Program.Pack.
                    using (var charger = new ChargerControl())
                    {
                        body(bench, pack, charger);
                    }
                }
                finally
                {
                    Program.Pack = before;
                }
            });
        }

        [Fact]
        public void ChargerControlAnswersTheDeltaQHandshake()
        {
            WithCharger((bench, pack, charger) =>
            {
                // The earlier Play is needed so the DeltaQ charger type is decoded before any
                // charger frame arrives.
                pack.MessageReceived += charger.OnMessageReceived;
                Play(bench, pack, 0x8F, "1C2 07 00 00 00 00 02 58 8F");   // charger type DeltaQ
                bench.Send(0x70A, 0x7F);                                    // heartbeat
                bench.Send(0x08A, 0, 0, 0, 0, 0, 0, 0, 0);                  // NMT
                bench.Send(0x48A, 1);                                       // ready
                bench.Send(0x48A, 1);
                Expect(bench, "000 01 0A 00 00 00 00 00 00");               // start node
                Expect(bench, "60A 2F 00 60 00 01 00 00 00");               // relay
                Expect(bench, "60A 23 71 22 00 34 73 00 00");               // voltage
                Expect(bench, "701 05 00 00 00 00 00 00 00");               // heartbeat answer, each second
                Assert.True(pack.Bcm.ChargerReady && pack.Bcm.ChargerRelay);
                // One answer each second, though two frames came between the heartbeat and ready.
                var answers = 0;
                // Each Expect waits up to the Bench's 3-second timeout. Counting answers over
                // about three seconds and accepting 2 to 4 allows for timer jitter while still
                // requiring a steady once-a-second answer.
                for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 3000; answers++)
                    Expect(bench, "701 05 00 00 00 00 00 00 00");
                Assert.InRange(answers, 2, 4);
            });
        }

        [Fact]
        public void ChargerRampSendsZeroCurrentWhenStoppedOrOver()
        {
            WithCharger((bench, pack, charger) =>
            {
                // Controls are looked up by their names, so the strings must match the form's
                // control names.
                var button = ReportTests.Get<Button>(charger, "btnCurrentSet");
                ReportTests.Get<NumericUpDown>(charger, "nudCurrent").Value = 12.5m;
                ReportTests.Get<NumericUpDown>(charger, "nudSecond").Value = 1;
                ReportTests.Get<Button>(charger, "btnConnectCanBus").PerformClick();
                button.PerformClick();                                      // Start
                // Bytes 4 and 5 carry 0x00C8 = 200, which is 12.5 × 16.
                Expect(bench, "60A 2B 70 60 00 C8 00 00 00");               // 12.5 A
                // Waits up to 5 s for the button to read Start again, which is expected once the
                // 1-second run set in nudSecond is over.
                ReportTests.Pump(() => button.Text == "Start", 5000);
                Expect(bench, "60A 2B 70 60 00 00 00 00 00");               // the set second is over: 0 A
                button.PerformClick();                                      // Start
                Expect(bench, "60A 2B 70 60 00 C8 00 00 00");
                // A second click during a run stops it, and 0 A must go out at once.
                button.PerformClick();                                      // Stop
                Expect(bench, "60A 2B 70 60 00 00 00 00 00");
            });
        }
    }
}
