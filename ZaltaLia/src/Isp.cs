/*
 * Drives a bootloader session over CAN, one step per public method. Each step sets Command through
 * ResetCommand, replaces that command's IspCommandSet, writes frames through ICanHardware and
 * busy-waits until the entry's reply count reaches its sent count. Replies are added to the
 * current command's RxMessages from outside this class, so Command must be switched and the entry
 * replaced before a frame is written. Each program method loads an Intel HEX file into
 * _HexFileBytes, and each verify method reads the image back against it, so a verify call must
 * follow a program call. A timeout throws IspException, while a refusing reply makes the task
 * return false.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.IO;

namespace ZaltaLia
{
    /// <summary>
    /// Drives the bootloader over CAN: each step sends its frames and polls until the reply count
    /// matches the sent count or the timeout runs out.
    /// </summary>
    public class Isp
    {
        #region Fields

        /// <summary>
        /// Creates and writes every frame the class sends; it is assigned only in the constructor.
        /// </summary>
        private ICanHardware _CanBus;

        /// <summary>
        /// Flat image from the most recent ProgramFlash or ProgramEeprom call. It is null until one
        /// of them runs, and both verify methods read its Length first.
        /// </summary>
        private byte[] _HexFileBytes;

        #endregion

        /// <summary>
        /// Selects which IspCommandSets entry is current, both for this class and for whatever code
        /// files incoming replies into RxMessages.
        /// </summary>
        public IspCommand Command { get; set; }

        /// <summary>
        /// One record per command type; every step replaces its entry, so results from an earlier
        /// run of the same step are not kept.
        /// </summary>
        public Dictionary<IspCommand, IspCommandSet> IspCommandSets = new Dictionary<IspCommand, IspCommandSet>()
        {
            { IspCommand.OpenCanNode,        new IspCommandSet () },
            { IspCommand.SelectMemory,       new IspCommandSet () },
            { IspCommand.EraseMemory,        new IspCommandSet () },
            { IspCommand.BlankCheckMemory,   new IspCommandSet () },
            { IspCommand.InitProgramMemory,  new IspCommandSet () },
            { IspCommand.ProgramMemory,      new IspCommandSet () },
            { IspCommand.ReadMemory,         new IspCommandSet () },
            { IspCommand.StartApplication,   new IspCommandSet () }
        };

        /// <summary>
        /// Bootloader revision from the first byte of the OpenCanNode reply.
        /// </summary>
        public string Revision { get; set; }

        /// <summary>
        /// Keeps the hardware for later use and sets Command to Unknown; no step sends anything
        /// yet.
        /// </summary>
        public Isp(ICanHardware canHardware)
        {
            _CanBus = canHardware;
            // Unknown has no entry in the IspCommandSets initializer, so no current entry exists
            // until a step runs.
            this.ResetCommand(IspCommand.Unknown);
        }

        /// <summary>
        /// Opens the node and succeeds only on a two-byte reply whose second byte is 1.
        /// </summary>
        public Task<bool> OpenCanNode(TimeSpan timeout)
        {
            // The step is built as a delegate so it runs on a thread-pool task; an IspException
            // thrown inside surfaces when the caller awaits the task or reads its Result.
            Func<bool> taskMethod = () =>
            {
                // Switching Command first means the reply to the request below is stored under
                // OpenCanNode.
                this.ResetCommand(IspCommand.OpenCanNode);
                // Command must be set before this line because the entry is keyed on it and
                // incoming replies go to the current command's RxMessages.
                IspCommandSets[Command] = new IspCommandSet();

                // The request goes through the same create, write, then record order as every
                // other step, so TxMessages holds exactly what was written.
                ElreRex TxMessage;
                TxMessage = _CanBus.CreateMessage(0x00, new byte[] { 0xFF });
                _CanBus.WriteMessage(ref TxMessage);
                // Recording the frame sets the sent count to 1, which the poll below waits for
                // RxMessages to reach.
                IspCommandSets[Command].TxMessages.Add(TxMessage);

                // The stopwatch starts after the write, so the timeout measures only the wait for
                // the reply.
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Busy-waits on the receive list, which another thread fills; the loop only reads
                // the counts.
                do
                {
                    // With one frame sent, this becomes true as soon as the first reply arrives,
                    // and RxMessages[0] is that reply.
                    if (IspCommandSets[Command].TxMessages.Count == IspCommandSets[Command].RxMessages.Count)
                    {
                        ElreRex RxMessage;
                        RxMessage = IspCommandSets[Command].RxMessages[0];
                        if (RxMessage.DLC == 0x02)
                        {
                            // Revision is stored before the second byte is checked, so it is
                            // updated even when the open is refused.
                            Revision = RxMessage.Data[0].ToString();
                            if (RxMessage.Data[1] == 1)
                            {
                                IspCommandSets[Command].Succeeded = true;
                            }
                            else
                            {
                                IspCommandSets[Command].Succeeded = false;
                            }
                        }
                        else
                        {
                            IspCommandSets[Command].Succeeded = false;
                        }
                        // Success and refusal both return from here, so the timeout below is
                        // reached only if no reply arrived in time.
                        return IspCommandSets[Command].Succeeded;
                    }
                } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                // A timeout throws an IspException rather than returning false, so callers must
                // handle both outcomes.
                throw new IspException(Command, "Timeout Error.");
            };
            // StartNew returns at once; the caller gets a running task rather than a result.
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Selects the target memory space; succeeds only on a one-byte reply of 0x00.
        /// </summary>
        public Task<bool> SelectMemory(IspMemorySpace memory, TimeSpan timeout)
        {
            // Same send-one-frame, wait-for-one-reply pattern as OpenCanNode, under the
            // SelectMemory entry.
            Func<bool> taskMethod = () =>
            {
                this.ResetCommand(IspCommand.SelectMemory);
                IspCommandSets[Command] = new IspCommandSet();

                ElreRex TxMessage;
                // The enum value is cast to a byte and sent as the second payload byte, between
                // fixed 0x01 and 0x00.
                TxMessage = _CanBus.CreateMessage(6, new byte[] { 0x01, (byte)memory, 0x00 });
                _CanBus.WriteMessage(ref TxMessage);
                IspCommandSets[Command].TxMessages.Add(TxMessage);

                Stopwatch sw = new Stopwatch();
                sw.Start();

                do
                {
                    if (IspCommandSets[Command].TxMessages.Count == IspCommandSets[Command].RxMessages.Count)
                    {
                        ElreRex RxMessage;
                        RxMessage = IspCommandSets[Command].RxMessages[0];
                        // Both conditions must hold: a reply that is one byte long but not 0x00,
                        // or longer than one byte, counts as refusal.
                        if (RxMessage.DLC == 0x01 && RxMessage.Data[0] == 0x00)
                        {
                            IspCommandSets[Command].Succeeded = true;
                        }
                        else
                        {
                            IspCommandSets[Command].Succeeded = false;
                        }
                        return IspCommandSets[Command].Succeeded;
                    }
                } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                // Reached only when no reply arrived within the timeout.
                throw new IspException(Command, "Timeout Error.");
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Sends a full erase request; success is a one-byte reply of 0x00.
        /// </summary>
        public Task<bool> EraseMemory(TimeSpan timeout)
        {
            // Same single-request pattern, under the EraseMemory entry.
            Func<bool> taskMethod = () =>
            {
                this.ResetCommand(IspCommand.EraseMemory);
                IspCommandSets[Command] = new IspCommandSet();

                ElreRex TxMessage;
                // The payload is fixed, so the whole request is the same on every call.
                TxMessage = _CanBus.CreateMessage(1, new byte[] { 0x80, 0xFF, 0xFF });
                _CanBus.WriteMessage(ref TxMessage);
                IspCommandSets[Command].TxMessages.Add(TxMessage);

                Stopwatch sw = new Stopwatch();
                sw.Start();

                do
                {
                    if (IspCommandSets[Command].TxMessages.Count == IspCommandSets[Command].RxMessages.Count)
                    {
                        ElreRex RxMessage;
                        RxMessage = IspCommandSets[Command].RxMessages[0];
                        // Same acceptance rule as SelectMemory: exactly one byte, equal to 0x00.
                        if (RxMessage.DLC == 0x01 && RxMessage.Data[0] == 0x00)
                        {
                            IspCommandSets[Command].Succeeded = true;
                        }
                        else
                        {
                            IspCommandSets[Command].Succeeded = false;
                        }
                        return IspCommandSets[Command].Succeeded;
                    }
                } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                throw new IspException(Command, "Timeout Error.");
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Blank check succeeds on an empty reply; a two-byte reply gives the first non-blank
        /// address, low byte first.
        /// </summary>
        public Task<bool> BankCheckMemory(TimeSpan timeout)
        {
            // Same single-request pattern, under the BlankCheckMemory entry.
            Func<bool> taskMethod = () =>
            {
                this.ResetCommand(IspCommand.BlankCheckMemory);
                IspCommandSets[Command] = new IspCommandSet();

                ElreRex TxMessage;
                // The five-byte payload is fixed; this method takes no address arguments.
                TxMessage = _CanBus.CreateMessage(3, new byte[] { 0x80, 0x00, 0x00, 0x00, 0x00 });
                _CanBus.WriteMessage(ref TxMessage);
                IspCommandSets[Command].TxMessages.Add(TxMessage);

                Stopwatch sw = new Stopwatch();
                sw.Start();
                do
                {
                    if (IspCommandSets[Command].TxMessages.Count == IspCommandSets[Command].RxMessages.Count)
                    {
                        ElreRex RxMessage;
                        RxMessage = IspCommandSets[Command].RxMessages[0];
                        // An empty reply means the check passed.
                        if (RxMessage.DLC == 0x00)
                        {
                            IspCommandSets[Command].Succeeded = true;
                        }
                        else if (RxMessage.DLC == 0x02)
                        {
                            IspCommandSets[Command].Succeeded = false;
                            IspCommandSets[Command].ErrorMessage = "Error on Blank-check";
                            // Example: Data[0] = 0x34 and Data[1] = 0x12 give (0x12 << 8) + 0x34 =
                            // 0x1234, that is 4660.
                            IspCommandSets[Command].FirstNotBlankAddress = (RxMessage.Data[1] << 8) + RxMessage.Data[0];
                        }
                        // A reply of any other length leaves Succeeded false with no error message
                        // set.
                        return IspCommandSets[Command].Succeeded;
                    }
                } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                throw new IspException(Command, "Timeout Error.");
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Loads the HEX image, sends the range 0 to length-1, then streams the data eight bytes
        /// per frame and waits for an acknowledgement of each.
        /// </summary>
        public Task<bool> ProgramFlash(string hexFilePath, TimeSpan timeout)
        {
            // Runs in two phases. An init request under InitProgramMemory comes first, then a
            // frame-by-frame transfer under ProgramMemory, each with its own IspCommandSet.
            Func<bool> taskMethod = () =>
            {
                this.ResetCommand(IspCommand.InitProgramMemory);
                IspCommandSets[Command] = new IspCommandSet();

                // Exceptions from reading or parsing the file pass straight out of the task before
                // any frame is written.
                _HexFileBytes = GetHexFileBytes(hexFilePath);

                // Only the low two bytes of the end address are sent, big-endian, so images above
                // 64 KiB cannot be described.
                byte[] endAddressBytes = BitConverter.GetBytes(_HexFileBytes.Length - 1);

                ElreRex TxMessage;
                // Example: a 300-byte image gives an end address of 299 = 0x012B, so the payload
                // is 00 00 00 01 2B.
                TxMessage = _CanBus.CreateMessage(1, new byte[] { 0x00, 0x00, 0x00, endAddressBytes[1], endAddressBytes[0] });
                _CanBus.WriteMessage(ref TxMessage);
                IspCommandSets[Command].TxMessages.Add(TxMessage);

                Stopwatch sw = new Stopwatch();
                sw.Start();
                // Separates a timeout, which throws below, from a reply that refused the init,
                // which returns false.
                bool initialized = false;
                do
                {
                    if (IspCommandSets[Command].TxMessages.Count == IspCommandSets[Command].RxMessages.Count)
                    {
                        ElreRex RxMessage = IspCommandSets[Command].RxMessages[0];
                        // Init succeeds only on an empty reply; any payload counts as refusal and
                        // returns false without throwing.
                        IspCommandSets[Command].Succeeded = RxMessage.DLC == 0x00;
                        // The break leaves the poll with Succeeded already set from the reply
                        // length.
                        initialized = true;
                        break;
                    }
                } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                if (!initialized)
                {
                    throw new IspException(Command, "Timeout Error.");
                }

                // A refused init stops here, so no data frames are built or sent.
                if (!IspCommandSets[Command].Succeeded)
                {
                    return false;
                }

                // All frames are built before any is sent, so the transfer loop below only writes
                // and waits.
                List<ElreRex> TxMessages = new List<ElreRex>();
                // Full eight-byte frames first, then one short frame for the tail: 21 bytes gives
                // two frames of 8 and one of 5.
                for (int i = 0; i < (_HexFileBytes.Length / 8); i++)
                {
                    int byteIndex = i * 8;
                    // Bytes byteIndex to byteIndex + 7 go into one frame in file order; the loop
                    // runs Length / 8 times, so it never reads past the last full chunk.
                    TxMessage = _CanBus.CreateMessage(2, new byte[] { _HexFileBytes[byteIndex], _HexFileBytes[byteIndex + 1], _HexFileBytes[byteIndex + 2], _HexFileBytes[byteIndex + 3], _HexFileBytes[byteIndex + 4], _HexFileBytes[byteIndex + 5], _HexFileBytes[byteIndex + 6], _HexFileBytes[byteIndex + 7] });
                    TxMessages.Add(TxMessage);
                }
                List<byte> remainingBytes = new List<byte>();
                // Example: 21 bytes leave 21 % 8 = 5 bytes, taken from indexes 16 to 20 into one
                // last short frame; a length divisible by 8 adds no short frame.
                int remaining = _HexFileBytes.Length % 8;
                if (remaining > 0)
                {
                    for (int i = _HexFileBytes.Length - remaining; i < _HexFileBytes.Length; i++)
                    {
                        remainingBytes.Add(_HexFileBytes[i]);
                    }
                    TxMessage = _CanBus.CreateMessage(2, remainingBytes.ToArray());
                    TxMessages.Add(TxMessage);
                }

                // Switching the command before streaming routes the acknowledgements to the
                // ProgramMemory entry and resets the counts.
                this.ResetCommand(IspCommand.ProgramMemory);
                // The new entry starts with empty lists, so the counts compared below cover only
                // data frames and not the init exchange.
                IspCommandSets[Command] = new IspCommandSet();

                foreach (ElreRex TxMessage1 in TxMessages)
                {
                    TxMessage = TxMessage1;
                    // Only one frame is sent at a time; the next is written only after this one
                    // has been answered.
                    _CanBus.WriteMessage(ref TxMessage);
                    IspCommandSets[Command].TxMessages.Add(TxMessage);

                    // The timeout applies to each frame, not to the whole transfer.
                    sw.Reset();
                    sw.Start();
                    bool received = false;
                    do
                    {
                        // TxMessages grew by one just above, so equality means exactly this
                        // frame's acknowledgement has arrived; the reply's content is not checked.
                        if (IspCommandSets[Command].RxMessages.Count == IspCommandSets[Command].TxMessages.Count)
                        {
                            IspCommandSets[Command].Succeeded = true;
                            received = true;
                            break;
                        }
                    } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                    if (!received)
                    {
                        IspCommandSets[Command].Succeeded = false;
                        // A missing acknowledgement ends the whole transfer, and the frames after
                        // it are never sent.
                        throw new IspException(Command, "Timeout Error.");
                    }
                }
                // Reached only after every frame was acknowledged, and Succeeded was set true by
                // the last one.
                return IspCommandSets[Command].Succeeded;
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Reads back the image in the same eight-byte chunks used for programming; it needs
        /// _HexFileBytes from an earlier ProgramFlash or ProgramEeprom.
        /// </summary>
        public Task<bool> VerifyFlash(TimeSpan timeout)
        {
            // Builds every read request first, then sends them one at a time under the ReadMemory
            // entry, and compares the collected replies with the image only once all have arrived.
            Func<bool> taskMethod = () =>
            {
                List<ElreRex> TxMessages = new List<ElreRex>();
                int remaining;
                ElreRex TxMessage;
                // Example: chunk 2 has byteIndex 16, so it asks for 0x0010 to 0x0017.
                for (int i = 0; i < (_HexFileBytes.Length / 8); i++)
                {
                    int byteIndex = i * 8;
                    // BitConverter gives the bytes in machine order, and the code takes [1] then
                    // [0] as high then low, so only the low 16 bits of each address are sent.
                    byte[] startAddressBytes = BitConverter.GetBytes(byteIndex);
                    byte[] endAddressBytes = BitConverter.GetBytes(byteIndex + 7);
                    // Read request layout: 0x00, start address high and low, end address high and
                    // low.
                    TxMessage = _CanBus.CreateMessage(3, new byte[] { 0x00, startAddressBytes[1], startAddressBytes[0], endAddressBytes[1], endAddressBytes[0] });
                    TxMessages.Add(TxMessage);
                }
                remaining = _HexFileBytes.Length % 8;
                if (remaining > 0)
                {
                    // Example: a 21-byte image gives a tail request from 16 to 20.
                    int startIndex = _HexFileBytes.Length - remaining;
                    byte[] startAddressBytes = BitConverter.GetBytes(startIndex);
                    byte[] endAddressBytes = BitConverter.GetBytes(_HexFileBytes.Length - 1);
                    TxMessage = _CanBus.CreateMessage(3, new byte[] { 0x00, startAddressBytes[1], startAddressBytes[0], endAddressBytes[1], endAddressBytes[0] });
                    TxMessages.Add(TxMessage);
                }

                // Command switches only after all requests are built, right before the first
                // write, so every reply lands in the ReadMemory entry.
                this.ResetCommand(IspCommand.ReadMemory);
                IspCommandSets[Command] = new IspCommandSet();

                // The stopwatch is reset and started for each request, so the timeout applies per
                // frame.
                Stopwatch sw = new Stopwatch();
                foreach (ElreRex TxMessage1 in TxMessages)
                {
                    TxMessage = TxMessage1;
                    _CanBus.WriteMessage(ref TxMessage);
                    IspCommandSets[Command].TxMessages.Add(TxMessage);
                    sw.Reset();
                    sw.Start();
                    bool received = false;
                    do
                    {
                        // Each reply is only counted here; its content is checked after the whole
                        // loop.
                        if (IspCommandSets[Command].RxMessages.Count == IspCommandSets[Command].TxMessages.Count)
                        {
                            received = true;
                            break;
                        }
                    } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                    if (!received)
                    {
                        throw new IspException(Command, "Timeout Error.");
                    }
                }
                // The result starts as true and is cleared by the first mismatch, so a run with
                // zero requests returns true.
                IspCommandSets[Command].Succeeded = true;
                for (int i = 0; i < TxMessages.Count; i++)
                {
                    // The start address is rebuilt from the request so each reply is compared with
                    // the matching slice of the image.
                    int index = (TxMessages[i].Data[1] << 8) + TxMessages[i].Data[2];
                    // The reply's DLC bytes must equal the whole slice asked for, so a short reply
                    // fails.
                    byte length = IspCommandSets[Command].RxMessages[i].DLC;
                    // Replies are matched to requests by position in the lists, so RxMessages[i]
                    // is taken as the answer to TxMessages[i].
                    if (!IspCommandSets[Command].RxMessages[i].Data.Take(length).SequenceEqual(_HexFileBytes.Skip(index).Take(8)))
                    {
                        IspCommandSets[Command].Succeeded = false;
                        break;
                    }
                }
                // A timeout never reaches this line, because it throws inside the send loop.
                return IspCommandSets[Command].Succeeded;
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Same sequence as ProgramFlash; which memory is written depends on the earlier
        /// SelectMemory call.
        /// </summary>
        public Task<bool> ProgramEeprom(string hexFilePath, TimeSpan timeout)
        {
            // The code matches ProgramFlash step for step, including the init request, the
            // eight-byte chunking and the per-frame acknowledgement wait.
            Func<bool> taskMethod = () =>
            {
                this.ResetCommand(IspCommand.InitProgramMemory);
                IspCommandSets[Command] = new IspCommandSet();

                // This replaces the image that was loaded by any earlier ProgramFlash call.
                _HexFileBytes = GetHexFileBytes(hexFilePath);

                byte[] endAddressBytes = BitConverter.GetBytes(_HexFileBytes.Length - 1);

                ElreRex TxMessage;
                // Same init payload as ProgramFlash: three zero bytes, then the end address high
                // then low.
                TxMessage = _CanBus.CreateMessage(1, new byte[] { 0x00, 0x00, 0x00, endAddressBytes[1], endAddressBytes[0] });
                _CanBus.WriteMessage(ref TxMessage);
                IspCommandSets[Command].TxMessages.Add(TxMessage);

                Stopwatch sw = new Stopwatch();
                sw.Start();
                bool initialized = false;
                do
                {
                    if (IspCommandSets[Command].TxMessages.Count == IspCommandSets[Command].RxMessages.Count)
                    {
                        ElreRex RxMessage = IspCommandSets[Command].RxMessages[0];
                        // An empty reply means the init was accepted, as in ProgramFlash.
                        IspCommandSets[Command].Succeeded = RxMessage.DLC == 0x00;
                        initialized = true;
                        break;
                    }
                } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                if (!initialized)
                {
                    throw new IspException(Command, "Timeout Error.");
                }

                if (!IspCommandSets[Command].Succeeded)
                {
                    return false;
                }

                List<ElreRex> TxMessages = new List<ElreRex>();
                // Full eight-byte frames are built first, then one short frame for any remainder,
                // exactly as in ProgramFlash.
                for (int i = 0; i < (_HexFileBytes.Length / 8); i++)
                {
                    int byteIndex = i * 8;
                    TxMessage = _CanBus.CreateMessage(2, new byte[] { _HexFileBytes[byteIndex], _HexFileBytes[byteIndex + 1], _HexFileBytes[byteIndex + 2], _HexFileBytes[byteIndex + 3], _HexFileBytes[byteIndex + 4], _HexFileBytes[byteIndex + 5], _HexFileBytes[byteIndex + 6], _HexFileBytes[byteIndex + 7] });
                    TxMessages.Add(TxMessage);
                }
                List<byte> remainingBytes = new List<byte>();
                int remaining = _HexFileBytes.Length % 8;
                if (remaining > 0)
                {
                    for (int i = _HexFileBytes.Length - remaining; i < _HexFileBytes.Length; i++)
                    {
                        remainingBytes.Add(_HexFileBytes[i]);
                    }
                    TxMessage = _CanBus.CreateMessage(2, remainingBytes.ToArray());
                    TxMessages.Add(TxMessage);
                }

                // From here on, acknowledgements are counted under the ProgramMemory entry, not
                // under any EEPROM-specific command.
                this.ResetCommand(IspCommand.ProgramMemory);
                IspCommandSets[Command] = new IspCommandSet();

                foreach (ElreRex TxMessage1 in TxMessages)
                {
                    TxMessage = TxMessage1;
                    _CanBus.WriteMessage(ref TxMessage);
                    IspCommandSets[Command].TxMessages.Add(TxMessage);

                    sw.Reset();
                    sw.Start();
                    bool received = false;
                    do
                    {
                        // Equality means the frame just sent has been acknowledged.
                        if (IspCommandSets[Command].RxMessages.Count == IspCommandSets[Command].TxMessages.Count)
                        {
                            IspCommandSets[Command].Succeeded = true;
                            received = true;
                            break;
                        }
                    } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                    if (!received)
                    {
                        IspCommandSets[Command].Succeeded = false;
                        throw new IspException(Command, "Timeout Error.");
                    }
                }
                // True only after every frame was acknowledged.
                return IspCommandSets[Command].Succeeded;
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Same read-back as VerifyFlash, against the image loaded by ProgramEeprom.
        /// </summary>
        public Task<bool> VerifyEeprom(TimeSpan timeout)
        {
            // The request building and sending match VerifyFlash; only the slice compared in the
            // final check differs.
            Func<bool> taskMethod = () =>
            {
                List<ElreRex> TxMessages = new List<ElreRex>();
                int remaining;
                ElreRex TxMessage;
                // Same request layout as VerifyFlash: 0x00, start high and low, end high and low.
                for (int i = 0; i < (_HexFileBytes.Length / 8); i++)
                {
                    int byteIndex = i * 8;
                    byte[] startAddressBytes = BitConverter.GetBytes(byteIndex);
                    byte[] endAddressBytes = BitConverter.GetBytes(byteIndex + 7);
                    TxMessage = _CanBus.CreateMessage(3, new byte[] { 0x00, startAddressBytes[1], startAddressBytes[0], endAddressBytes[1], endAddressBytes[0] });
                    TxMessages.Add(TxMessage);
                }
                remaining = _HexFileBytes.Length % 8;
                if (remaining > 0)
                {
                    int startIndex = _HexFileBytes.Length - remaining;
                    byte[] startAddressBytes = BitConverter.GetBytes(startIndex);
                    byte[] endAddressBytes = BitConverter.GetBytes(_HexFileBytes.Length - 1);
                    TxMessage = _CanBus.CreateMessage(3, new byte[] { 0x00, startAddressBytes[1], startAddressBytes[0], endAddressBytes[1], endAddressBytes[0] });
                    TxMessages.Add(TxMessage);
                }

                // Replies are collected under ReadMemory, the same entry VerifyFlash uses.
                this.ResetCommand(IspCommand.ReadMemory);
                IspCommandSets[Command] = new IspCommandSet();

                Stopwatch sw = new Stopwatch();
                foreach (ElreRex TxMessage1 in TxMessages)
                {
                    TxMessage = TxMessage1;
                    _CanBus.WriteMessage(ref TxMessage);
                    IspCommandSets[Command].TxMessages.Add(TxMessage);
                    sw.Reset();
                    sw.Start();
                    bool received = false;
                    do
                    {
                        // Equality means the reply to the request just written has arrived.
                        if (IspCommandSets[Command].RxMessages.Count == IspCommandSets[Command].TxMessages.Count)
                        {
                            received = true;
                            break;
                        }
                    } while (sw.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);

                    if (!received)
                    {
                        throw new IspException(Command, "Timeout Error.");
                    }
                }
                IspCommandSets[Command].Succeeded = true;
                for (int i = 0; i < TxMessages.Count; i++)
                {
                    // Reassembles the start address from the high and low bytes of the request;
                    // example: 0x00 and 0x10 give 16.
                    int index = (TxMessages[i].Data[1] << 8) + TxMessages[i].Data[2];
                    byte length = IspCommandSets[Command].RxMessages[i].DLC;
                    // Here the image slice is cut to the reply's DLC, so a 5-byte tail reply is
                    // compared with 5 image bytes starting at its start address.
                    if (!IspCommandSets[Command].RxMessages[i].Data.Take(length).SequenceEqual(_HexFileBytes.Skip(index).Take(length)))
                    {
                        IspCommandSets[Command].Succeeded = false;
                        break;
                    }
                }
                // False as soon as one reply differs from its slice; the remaining replies are not
                // compared.
                return IspCommandSets[Command].Succeeded;
            };
            return Task.Factory.StartNew(taskMethod);
        }

        /// <summary>
        /// Sends the start request and returns at once; no reply is awaited.
        /// </summary>
        public void StartApplication()
        {
            // Runs on the caller's thread with no task and no wait, so nothing reports whether the
            // node started.
            this.ResetCommand(IspCommand.StartApplication);

            ElreRex TxMessage;
            TxMessage = _CanBus.CreateMessage(4, new byte[] { 0x03, 0x01, 0x00, 0x00 });
            _CanBus.WriteMessage(ref TxMessage);
            // The entry is replaced after the write, so only the start frame is recorded and no
            // reply count is checked.
            IspCommandSets[Command] = new IspCommandSet();
            IspCommandSets[Command].TxMessages.Add(TxMessage);
        }

        #region Helper Functions

        /// <summary>
        /// Parses Intel HEX data records into one flat image starting at address 0; reading stops
        /// at the first record whose type is not 0.
        /// </summary>
        public byte[] GetHexFileBytes(string path)
        {
            // Each line must start with one character before the count field, with fields read at
            // fixed character positions; a malformed line throws from Substring or Convert.
            try
            {
                List<byte> byteList = new List<byte>();
                string[] fileLines = File.ReadAllLines(path);
                // Tracks the address just past the last byte written, so the next record can be
                // padded up to its own start.
                int nextStartAddress = 0;
                foreach (string line in fileLines)
                {
                    // Index 1 skips the colon that begins every Intel HEX record.
                    int index = 1;
                    Byte byteCount = Convert.ToByte(line.Substring(index, 2), 16);
                    index = index + 2;
                    // The 16-bit address field is used directly as an index into the image, with
                    // no offset applied.
                    UInt16 startAddres = Convert.ToUInt16(line.Substring(index, 4), 16);
                    index = index + 4;
                    Byte recordType = Convert.ToByte(line.Substring(index, 2), 16);
                    // Any nonzero type ends parsing, whether it is the end-of-file record or an
                    // extended-address record, so every record after it is ignored.
                    if (recordType > 0)
                    {
                        break;
                    }
                    index = index + 2;

                    // fill non-contiguous bytes with zeros
                    for (int i = 0; i < (startAddres - nextStartAddress); i++)
                    {
                        byteList.Add(0x00);
                    }

                    // The trailing checksum characters after the data are never read or checked.
                    for (int i = 0; i < byteCount; i++)
                    {
                        // i + index steps two characters per byte because index also grows by one
                        // each pass.
                        string byteString = line.Substring(i + index, 2);
                        // Example: with the data starting at character 9, i = 0 reads characters 9
                        // and 10, and i = 1 reads 11 and 12.
                        byteList.Add(Convert.ToByte(byteString, 16));
                        index = index + 1;
                    }
                    // Example: a record at 0x0010 with 16 bytes sets this to 0x0020; a next record
                    // at 0x0030 then adds 16 zero bytes first. A record starting at or before this
                    // address gets no padding.
                    nextStartAddress = startAddres + byteCount;
                }
                // The image length is the end of the last data record read, with every gap before
                // it filled with zeros.
                return byteList.ToArray();
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the parse or file error unchanged.
                throw;
            }
        }

        /// <summary>
        /// Only sets Command; each caller replaces the matching IspCommandSets entry itself, right
        /// after this call.
        /// </summary>
        public void ResetCommand(IspCommand command)
        {
            this.Command = command;
        }

        #endregion
    }
}
