using System;
using System.Collections.Generic;

namespace ZaltaLia
{
    /// <summary>
    /// A List whose Add raises ItemAdded with the added item as sender.
    /// </summary>
    public class ObservableList<T> : List<T>
    {
        public event EventHandler ItemAdded;

        public new void Add(T item)
        {
            base.Add(item);
            ItemAdded?.Invoke(item, EventArgs.Empty);
        }
    }
}
