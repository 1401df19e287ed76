/*
 * Groups the frames sent and received for one ISP command with a success flag, error text and an
 * address value.
 */
using System.Collections.Generic;

namespace ZaltaLia
{
    public class IspCommandSet
    {
        public List<ElreRex> TxMessages { get; set; }

        public List<ElreRex> RxMessages { get; set; }

        public bool Succeeded { get; set; }

        public string ErrorMessage { get; set; }

        public int FirstNotBlankAddress { get; set; }

        /// <summary>
        /// Both lists start empty, not null.
        /// </summary>
        public IspCommandSet()
        {
            this.TxMessages = new List<ElreRex>();
            this.RxMessages = new List<ElreRex>();
        }
    }
}
