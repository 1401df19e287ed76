using System;
using System.Collections.Generic;

namespace ZaltaLia
{
    /// <summary>
    /// A SortedDictionary whose Add raises ItemAdded with the added value as sender.
    /// </summary>
    public class ObservableSortedDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>
    {
        public event EventHandler ItemAdded;

        public new void Add(TKey key, TValue value)
        {
            base.Add(key, value);
            ItemAdded?.Invoke(value, EventArgs.Empty);
        }
    }
}
