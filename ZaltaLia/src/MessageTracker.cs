using System;
using System.Collections.Generic;
using System.Threading;

namespace ZaltaLia
{
    /// <summary>
    /// Remembers when the last frame of each CAN id, and of each id and reply code (Data[7]),
    /// arrived. Frames are added on the reader's thread and asked for on others.
    /// </summary>
    public class MessageTracker
    {
        private readonly object _Lock = new object();
        private readonly Dictionary<uint, DateTime> _LastById = new Dictionary<uint, DateTime>();
        private readonly Dictionary<Tuple<uint, byte>, DateTime> _LastByCode = new Dictionary<Tuple<uint, byte>, DateTime>();

        public void AddMessage(ElreRex message)
        {
            lock (_Lock)
            {
                DateTime now = DateTime.Now;
                _LastById[message.ID] = now;
                if (message.Data != null && message.Data.Length > 7)
                {
                    _LastByCode[Tuple.Create(message.ID, message.Data[7])] = now;
                }
                Monitor.PulseAll(_Lock);
            }
        }

        /// <summary>
        /// True when a frame with this id arrived within the last t; otherwise waits up to t for one.
        /// </summary>
        public bool MessageFlowing(uint id, TimeSpan t)
        {
            return WaitFor(_LastById, id, t);
        }

        /// <summary>
        /// True when a frame with this id and reply code arrived within the last t; otherwise waits
        /// up to t for one.
        /// </summary>
        public bool MessageFlowing(uint id, byte code, TimeSpan t)
        {
            return WaitFor(_LastByCode, Tuple.Create(id, code), t);
        }

        /// <summary>
        /// True when frames with this id and reply code were seen and none has arrived for t, as
        /// at the end of a histogram burst.
        /// </summary>
        public bool MessageCompleted(uint id, byte code, TimeSpan t)
        {
            lock (_Lock)
            {
                DateTime last;
                return _LastByCode.TryGetValue(Tuple.Create(id, code), out last) && DateTime.Now - last >= t;
            }
        }

        private bool WaitFor<TKey>(Dictionary<TKey, DateTime> lastSeen, TKey key, TimeSpan t)
        {
            DateTime start = DateTime.Now;
            lock (_Lock)
            {
                while (true)
                {
                    DateTime last;
                    DateTime now = DateTime.Now;
                    if (lastSeen.TryGetValue(key, out last) && now - last <= t)
                    {
                        return true;
                    }
                    TimeSpan left = t - (now - start);
                    if (left <= TimeSpan.Zero)
                    {
                        return false;
                    }
                    Monitor.Wait(_Lock, left);
                }
            }
        }
    }
}
