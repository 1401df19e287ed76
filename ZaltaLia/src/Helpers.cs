using System;

namespace ZaltaLia
{
    public class Helpers
    {
        /// <summary>
        /// Swaps the two low bytes of the input value and converts to ulong
        /// 0x0102 -> 0x0201
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <returns>Returns the byte converted value</returns>
        public static ulong SwapMsbLsb(dynamic value)
        {
            byte[] data = new byte[64];
            data[0] = (byte)((ulong)value >> 8 & 0xFF);
            data[1] = (byte)((ulong)value & 0xFF);

            // ToUInt64 reads only the first eight bytes of the buffer, so only data[0] and data[1]
            // can be nonzero.
            return BitConverter.ToUInt64(data, 0);
        }
    }
}
