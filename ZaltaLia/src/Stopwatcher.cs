/*
 * Keeps one process-wide set of stopwatches keyed by any object, each with its own timeout, so
 * polling code can time steps by key. Start creates or restarts a key's entry. Run drives a cycle
 * over repeated calls: it runs before and starts the clock when the key is idle, runs during until
 * the timeout passes, then resets the clock and runs after. Entries stay in the dictionary once
 * they are added.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZaltaLia;

namespace ZaltaLia
{
    public class Stopwatcher
    {
        #region Singleton class instantiation

        private static Stopwatcher _instance;

        private Stopwatcher()
        {
            _Stopwatchers = new Dictionary<object, StopwatchTask>();
        }

        public static Stopwatcher Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Stopwatcher();
                }
                return _instance;
            }
            // Only null is accepted; it drops the instance so that the next get builds a fresh one
            // with no stopwatches, and any other value throws.
            set
            {
                if (value == null)
                {
                    _instance = null;
                }
                else
                {
                    throw new Exception("Stopwatcher cannot be re-instantiated.");
                }
            }
        }

        #endregion

        private Dictionary<object, StopwatchTask> _Stopwatchers { get; set; }

        public void Start(object key, TimeSpan timeout)
        {
            if (!_Stopwatchers.ContainsKey(key))
            {
                StopwatchTask task = new StopwatchTask()
                {
                    Stopwatch = new Stopwatch()
                };
                _Stopwatchers.Add(key, task);
            }
            else
            {
                // Reset zeroes and stops an existing stopwatch, so the restart below counts from
                // zero with the new timeout.
                _Stopwatchers[key].Stopwatch.Reset();
            }
            _Stopwatchers[key].Expires = timeout;
            _Stopwatchers[key].Stopwatch.Start();
        }

        public void Stop(object key)
        {
            // Stopping keeps the elapsed time, but IsRunning becomes false, so the next Run calls
            // before and Start restarts the stopwatch from zero.
            if (_Stopwatchers.ContainsKey(key))
            {
                _Stopwatchers[key].Stopwatch.Stop();
            }
        }

        public void Reset(object key)
        {
            if (_Stopwatchers.ContainsKey(key))
            {
                _Stopwatchers[key].Stopwatch.Reset();
            }
        }

        public bool IsRunning(object key)
        {
            return (_Stopwatchers.ContainsKey(key) && _Stopwatchers[key].Stopwatch.IsRunning);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key. Expiry needs the elapsed time to be
        /// strictly greater, so a 500 ms timeout is still unexpired at exactly 500 ms.
        /// </summary>
        public bool IsExpired(object key)
        {
            return _Stopwatchers[key].Stopwatch.Elapsed.TotalMilliseconds > _Stopwatchers[key].Expires.TotalMilliseconds;
        }

        public int GetTimeElapsed(object key)
        {
            // Truncates to whole milliseconds and throws for an unknown key.
            return (int)_Stopwatchers[key].Stopwatch.Elapsed.TotalMilliseconds;
        }

        /// <summary>
        /// Meant to be called repeatedly from a polling loop. With a 2 s timeout, the first call
        /// runs before and starts the stopwatch, and calls within 2 s run during. The first call
        /// after 2 s resets the stopwatch and runs after, and the next call begins a new cycle with
        /// before. The timeout argument only takes effect when a cycle starts.
        /// </summary>
        public void Run(object key, TimeSpan timeout, Action before, Action during, Action after)
        {
            if (!IsRunning(key))
            {
                if (before != null)
                {
                    before();
                }
                Start(key, timeout);
            }
            else if (IsExpired(key))
            {
                Reset(key);
                if (after != null)
                {
                    after();
                }
            }
            else
            {
                if (during != null)
                {
                    during();
                }
            }
        }

        public void Run(object key, TimeSpan timeout, Action before, Action after)
        {
            Run(key, timeout, before, null, after);
        }

        public void Run(object key, TimeSpan timeout, Action after)
        {
            Run(key, timeout, null, null, after);
        }
    }

    /// <summary>
    /// Pairs a stopwatch with the timeout that IsExpired compares against.
    /// </summary>
    public class StopwatchTask
    {
        public Stopwatch Stopwatch { get; set; }
        public TimeSpan Expires { get; set; }
    }
}
