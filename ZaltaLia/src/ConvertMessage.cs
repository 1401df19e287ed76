/*
 * Maps frames from two CAN adapter libraries onto one ElreRex shape so that later code can treat
 * either adapter alike. Each method builds a new object and stamps it with the local time of
 * conversion, not an adapter timestamp.
 */
using Peak.Can.Basic;
using InnoMakerUsb2CanLib;
using static InnoMakerUsb2CanLib.UsbCan;
using System;

namespace ZaltaLia
{
    /// <summary>
    /// Converts frames from the PCAN and InnoMaker adapters into the shared ElreRex message type.
    /// </summary>
    public class ConvertMessage
    {
        public ElreRex ConvertPCANMessages(TPCANMsg message)
        {
            return new ElreRex()
            {
                ID = message.ID,
                DLC = message.LEN,
                MSGTYPE = message.MSGTYPE,
                Data = message.DATA,
                timestamp = DateTime.Now
            };
        }

        /// <summary>
        /// Unlike the PCAN path, MSGTYPE is not assigned here.
        /// </summary>
        public ElreRex ConvertInnoMessages(innomaker_host_frame message)
        {
            return new ElreRex()
            {
                ID = message.can_id,
                DLC = message.can_dlc,
                Data = message.data,
                timestamp = DateTime.Now
            };
        }
    }
}
