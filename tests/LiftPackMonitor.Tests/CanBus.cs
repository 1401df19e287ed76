/*
 * Exercises the CAN adapter layer end to end over loopback UDP, with a Bench playing the far end
 * of the bus: it binds port + 1 and sends to the port held in the environment variable that the
 * adapter code reads. Each test creates a Bench before connecting, which clears both adapter
 * variables and sets only the one under test, and disposing it clears them again. These variables
 * are process-wide, so parallel test runs are switched off for the assembly. The remaining tests
 * check the message tracker's timing and the firmware version helpers without any bus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Peak.Can.Basic;
using Xunit;
using ZaltaLia;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LiftPackMonitor.Tests
{
    /// <summary>
    /// The far side of an adapter stand-in: it listens on port + 1 and sends to port.
    /// </summary>
    public sealed class Bench : IDisposable
    {
        /// <summary>
        /// The port the program side binds; the Bench itself holds Port + 1.
        /// </summary>
        public readonly int Port;
        private readonly UdpClient _Socket;

        public Bench(string variable)
        {
            Environment.SetEnvironmentVariable("PCAN_STUB_PORT", null);
            Environment.SetEnvironmentVariable("INNOMAKER_STUB_PORT", null);
            // Asks the OS for a free port, gives the number below it to the program and rebinds
            // the freed port for itself. If something takes that port in between, the
            // SocketException is swallowed and the loop tries again.
            while (_Socket == null)
            {
                var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                // For example, a probe given 50001 yields Port 50000 and a Bench socket on 50001.
                Port = ((IPEndPoint)probe.Client.LocalEndPoint).Port - 1;
                probe.Close();
                try { _Socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port + 1)); } catch (SocketException) { }
            }
            // With a 3-second timeout, Receive throws SocketException instead of hanging when the
            // program sends nothing; tests rely on this to assert that the bus stays silent.
            _Socket.Client.ReceiveTimeout = 3000;
            // With null, no variable is set, so neither adapter's scan finds a device.
            if (variable != null) Environment.SetEnvironmentVariable(variable, Port.ToString());
        }

        public void Send(uint id, params byte[] data)
        {
            var datagram = new byte[13];
            BitConverter.GetBytes(id).CopyTo(datagram, 0);
            // The length byte is the number of bytes given, but the datagram always carries 8 data
            // slots with the unused ones zero. Passing more than 8 bytes makes CopyTo throw.
            datagram[4] = (byte)data.Length;
            data.CopyTo(datagram, 5);
            _Socket.Send(datagram, 13, new IPEndPoint(IPAddress.Loopback, Port));
        }

        /// <summary>Sends a frame written as "ID B0 B1 .." in hex.</summary>
        public void Send(string frame)
        {
            // "1C2 A2 00 FB" parses to id 0x1C2 and bytes A2 00 FB. Every token is read as hex,
            // and a byte token above FF is truncated by the cast.
            var f = frame.Split(' ').Select(x => Convert.ToUInt32(x, 16)).ToArray();
            Send(f[0], f.Skip(1).Select(x => (byte)x).ToArray());
        }

        /// <summary>The next frame the program put on the bus, written as "ID B0 .. B7" in hex.</summary>
        public string ReceiveFrame()
        {
            var got = Receive();
            // X3 pads the id to three digits, so id 0 prints as "000", and BitConverter's hyphens
            // become spaces; the result is the "ID B0 .. B7" form that Expect compares.
            return got.Item1.ToString("X3") + " " + BitConverter.ToString(got.Item2).Replace('-', ' ');
        }

        /// <summary>The next frame the program put on the bus: id and its 8 data bytes.</summary>
        public Tuple<uint, byte[]> Receive()
        {
            IPEndPoint from = null;
            var datagram = _Socket.Receive(ref from);
            var data = new byte[8];
            // The length byte at offset 4 is skipped and all 8 data bytes are returned, so a short
            // frame shows its zero padding.
            Array.Copy(datagram, 5, data, 0, 8);
            return Tuple.Create(BitConverter.ToUInt32(datagram, 0), data);
        }

        public void Dispose()
        {
            _Socket.Close();
            // Clears both variables so the next test starts with no adapter configured.
            Environment.SetEnvironmentVariable("PCAN_STUB_PORT", null);
            Environment.SetEnvironmentVariable("INNOMAKER_STUB_PORT", null);
        }
    }

    public class CanBusTests
    {
        [Theory]
        [InlineData("PCAN_STUB_PORT")]
        [InlineData("INNOMAKER_STUB_PORT")]
        public void ConnectedAdapterCarriesFramesBothWays(string variable)
        {
            using (var bench = new Bench(variable))
            {
                var can = new PeakCan(10);
                var received = new ManualResetEventSlim();
                ElreRex got = default(ElreRex);
                // The handler runs on the adapter's receive side, and the event lets the test wait
                // for it rather than sleep.
                can.MessageReceived += m => { got = m; received.Set(); };
                int written = 0;
                can.MessageWritten += (m, command) => written++;
                var message = can.CreateMessage(0x5C2, 0xA2, 0, 0, 0, 0, 0, 0, 0xFB);
                can.Connect(TPCANBaudrate.PCAN_BAUD_125K);
                try
                {
                    // PeakCanAdapter is expected to be true only when the PCAN variable is set,
                    // which shows Connect chose the adapter that its scan found.
                    Assert.Equal(variable == "PCAN_STUB_PORT", can.PeakCanAdapter);
                    bench.Send(0x1C2, 1, 2, 3, 4, 5, 6, 7, 8);
                    Assert.True(received.Wait(3000));
                    Assert.Equal(0x1C2u, got.ID);
                    Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, got.Data);
                    // Both overloads must report 0x1C2 within a second of its arrival, the second
                    // one also given 8. Id 0x400 was never sent, so it must not show up within 50
                    // ms.
                    Assert.True(can.MessageTracker.MessageFlowing(0x1C2, TimeSpan.FromSeconds(1)));
                    Assert.True(can.MessageTracker.MessageFlowing(0x1C2, 8, TimeSpan.FromSeconds(1)));
                    Assert.False(can.MessageTracker.MessageFlowing(0x400, TimeSpan.FromMilliseconds(50)));

                    can.WriteMessage(ref message);
                    var frame = bench.Receive();
                    Assert.Equal(0x5C2u, frame.Item1);
                    Assert.Equal(new byte[] { 0xA2, 0, 0, 0, 0, 0, 0, 0xFB }, frame.Item2);

                    // While a filter passes only the bootloader's ids, other frames are not tracked.
                    can.Filter(0, 6);
                    // Reset so that the Wait below only succeeds on a frame received after the
                    // filter is in place.
                    received.Reset();
                    bench.Send(0x1C2, 1);
                    bench.Send(0x003, 2);
                    Assert.True(received.Wait(3000));
                    Assert.False(can.MessageTracker.MessageFlowing(0x000, TimeSpan.FromMilliseconds(50)));
                }
                finally
                {
                    // Runs in finally so the adapter's socket is released even when an assertion
                    // fails, before the Bench closes its own socket.
                    can.Dispose();
                }
                // Disposed: the channel is closed, and a write to it fails and is not reported.
                Assert.False(can.IsConnected);
                Assert.ThrowsAny<Exception>(() => can.WriteMessage(ref message));
                Assert.Equal(1, written);
            }
        }

        [Fact]
        public void DongleDropsAnErrorFrameAloneAndPassesExtendedIds()
        {
            using (var bench = new Bench("INNOMAKER_STUB_PORT"))
            {
                var can = new PeakCan(10);
                var ids = new List<uint>();
                var received = new ManualResetEventSlim();
                // Only 0x1C2, sent last, sets the event. When Wait returns, the two earlier frames
                // have already been handled or dropped, given in-order loopback delivery.
                can.MessageReceived += m => { ids.Add(m.ID); if (m.ID == 0x1C2) received.Set(); };
                can.Connect(TPCANBaudrate.PCAN_BAUD_125K);
                try
                {
                    bench.Send(0x20000004, 0, 0, 0, 0, 0, 0, 0, 0);   // error frame
                    bench.Send(0x80000123, 1);                       // extended id
                    bench.Send(0x1C2, 2);
                    Assert.True(received.Wait(3000));
                    // The error frame 0x20000004 must be absent, while the extended id arrives
                    // unchanged with its top bit still set.
                    Assert.Equal(new[] { 0x80000123u, 0x1C2u }, ids);
                }
                finally
                {
                    can.Disconnect();
                }
            }
        }

        [Fact]
        public void ConnectWithoutAdapterFails()
        {
            using (new Bench(null))
            {
                // Bench(null) clears both variables, so Connect must throw exactly
                // System.Exception with this text; Assert.Throws rejects derived exception types.
                var ex = Assert.Throws<Exception>(() => new PeakCan(10).Connect(TPCANBaudrate.PCAN_BAUD_125K));
                Assert.Equal("No CAN dongle found.", ex.Message);
            }
        }

        [Fact]
        public void MessageCompletedOnlyAfterTheBurstEnds()
        {
            var tracker = new MessageTracker();
            // Completion needs a matching frame whose quiet time has passed. The checks expect
            // false before any frame, false right after a frame ending in 57 (under 100 ms have
            // elapsed), true after a 150 ms sleep, and false for 58, which never arrived.
            Assert.False(tracker.MessageCompleted(0x1C2, 57, TimeSpan.FromMilliseconds(100)));
            tracker.AddMessage(new ElreRex { ID = 0x1C2, Data = new byte[] { 0, 0, 0, 0, 0, 0, 0, 57 } });
            Assert.False(tracker.MessageCompleted(0x1C2, 57, TimeSpan.FromMilliseconds(100)));
            Thread.Sleep(150);
            Assert.True(tracker.MessageCompleted(0x1C2, 57, TimeSpan.FromMilliseconds(100)));
            Assert.False(tracker.MessageCompleted(0x1C2, 58, TimeSpan.FromMilliseconds(100)));
        }
    }

    public class FirmwareVersionTests
    {
        [Theory]
        [InlineData(1002034u, "1.2.34")]
        [InlineData(0x02000304u, "2.0.3.4")]
        public void ToFirmwareStringReadsDecimalAndPackedForms(uint value, string expected)
        {
            // 1002034 splits into three-digit decimal groups 1, 002 and 034, while 0x02000304
            // gives one field per byte: 02, 00, 03, 04.
            Assert.Equal(expected, value.ToFirmwareString());
        }

        [Theory]
        [InlineData("2.0.3.12", "2.0.3.11", 1)]
        [InlineData("2.0.3", "2.0.3.0", 0)]
        [InlineData("1.21.49", "1.9.50", 1)]
        [InlineData("1.2.34", "1.21.49.1", -1)]
        public void CompareFirmwareToDecidesOnTheFirstDifferentField(string v1, string v2, int expected)
        {
            Assert.Equal(expected, v1.CompareFirmwareTo(v2));
        }
    }
}
