/*
 * Turns a marshalable struct into its unmanaged byte layout, as PeakCan does when it builds the
 * frame it sends to the InnoMaker adapter.
 */
using System;
using System.Runtime.InteropServices;
namespace ZaltaLia
{
    public class StructureHelper
    {
        public static byte[] StructToBytes(object structObj)
        {
            int size = Marshal.SizeOf(structObj);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                // The third argument is false because the newly allocated buffer holds no earlier
                // structure whose fields would need freeing.
                Marshal.StructureToPtr(structObj, buffer, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes;
            }
            finally
            {
                // Freed in finally, so the unmanaged buffer is released even when marshaling or
                // copying throws.
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
