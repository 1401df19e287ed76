using System.ComponentModel;
using LiftPackMonitor.Controls;

namespace LiftPackMonitor.ViewModels
{
    /// <summary>
    /// One row of the firmware update grid.
    /// </summary>
    public class FirmwareUpdateStepViewModel
    {
        [Browsable(false)]
        public FirmwareUpdateTimerState State { get; set; }
        public string Step { get; set; }
        public int? Attempts { get; set; }
        public string Status { get; set; }
    }
}
