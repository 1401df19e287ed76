using System;

namespace ZaltaLia
{
    public static class Extensions
    {
        /// <summary>
        /// Convert boolean value to int
        /// </summary>
        /// <param name="value">boolean value</param>
        /// <returns>Returns 1 or 0 respectively</returns>
        public static int ToBinary(this bool value)
        {
            // Gives 1 for true and 0 for false, for packing flags into numeric fields.
            if (value == true)
                return 1;

            return 0;
        }

        /// <summary>
        /// Decode firmware version to user readable format
        /// If version is 1002034 returns 1.2.34
        /// </summary>
        /// <param name="value">Firmware version</param>
        /// <returns>decoded string</returns>
        public static string ToFirmwareString(this UInt32 value)
        {
            string output = value.ToString();

            // Values of up to seven decimal digits use the decimal scheme, e.g. 1002034 gives
            // 1.2.34; longer values are read as four packed bytes.
            if (value.ToString().Length <= 7)
            {

                UInt32 Build = value % 1000;
                UInt32 Minor = (value / 1000) % 1000;
                UInt32 Major = (value / 1000000) % 1000;

                output = $"{Major}.{Minor}.{Build}";
            }
            else
            {
                // Packed form, highest byte first: 0x01020304 gives 1.2.3.4.
                UInt32 byte2 = value & 0xFF;
                UInt32 byte1 = (value >> 8) & 0xFF;
                UInt32 byte0 = (value >> 16) & 0xFF;
                UInt32 byteh = (value >> 24) & 0xFF;

                output = $"{byteh}.{byte0}.{byte1}.{byte2}";
            }
            return output;
        }
        

        /// <summary>
       /// Compare the BMS runingfirmware version to the application version
       /// </summary>
       /// <param name="version1">Running application version</param>
       /// <param name="version2">BMS version</param>
       /// <returns>
        /// 0 if BMS  == Application 
        /// 1 if BMS > Application 
        /// -1 if BMS < Application
        /// </returns>
        public static int CompareFirmwareTo(this string version1, string version2)
        {
            int[] v1 = new int[4];
            var versions1 = version1.Split('.');

            for (int i = 0; i < versions1.Length && i < 4; i++)
            {
                // Convert.ToInt32 throws FormatException on a non-numeric field, and fields after
                // the fourth are ignored.
                v1[i] = Convert.ToInt32(versions1[i]);
            }

            int[] v2 = new int[4];
            var versions2 = version2.Split('.');

            for (int i = 0; i < versions2.Length && i < 4; i++)
            {
                v2[i] = Convert.ToInt32(versions2[i]);
            }

            for (int i = 0; i < 4; i++)
            {
                // The first field that differs decides the result; later fields are not examined.
                if (v1[i] < v2[i])
                {
                    return -1;
                }
                else if (v1[i] != v2[i])
                {
                    if (v1[i] > v2[i])
                        return 1;
                }
            }
            return 0;
        }
    }
}
