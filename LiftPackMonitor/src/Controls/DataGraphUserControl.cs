/*
 * Draws a live chart of battery-pack readings and, on every timer tick while running, writes one
 * structured log record of the same readings. The start button's caption doubles as the run state:
 * "Start Graph" and "Resume Graph" mean idle, "Stop Graph" means running. _DataGraph wraps the
 * designer-built _Zgc chart, and the checkbox handlers find an axis or curve on it, toggle its
 * visibility and repaint. The tick handler reads Program.Pack through the two indices in
 * Globals.Selected_Bmses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZaltaLia;
using ZedGraph;
using NLog;

namespace LiftPackMonitor.Controls
{
    public partial class DataGraphUserControl : UserControl
    {
        /// <summary>
        /// Records reach whatever targets the NLog configuration binds to this logger name, and the
        /// named properties set in LoggerTimer_Tick are available to their layouts.
        /// </summary>
        private Logger _Logger = LogManager.GetLogger("GenericDataLogger");

        public DataGraphUserControl()
        {
            // Must run first, because it creates _Zgc, which DataGraph is given.
            InitializeComponent();

            // When DesignMode is true, _DataGraph stays null, and both checkbox handlers return
            // early on that null.
            if (!DesignMode)
                _DataGraph = new DataGraph(_Zgc);
        }

        private void btnStartGraph_Click(object sender, EventArgs e)
        {

            // Both idle captions lead here, so changing any caption string changes what a click
            // does.
            if (btnStartGraph.Text == "Start Graph" || btnStartGraph.Text == "Resume Graph")
            {

                // Only one bms plugged in
                if (Program.Pack.Bmses.Count < 2)
                    return;

                // Captured before the caption is overwritten on the next line, which would
                // otherwise lose the distinction.
                bool isResumeing = btnStartGraph.Text == "Resume Graph";
                btnStartGraph.Text = "Stop Graph";

                // resume or start
                if (isResumeing)
                {
                    _DataGraph.Resume();
                }
                else
                {
                    // A fresh start goes through Plot, while a resume continues the existing graph
                    // through Resume.
                    _DataGraph.Plot();
                }
                
                // The sample rate is re-read from Settings on each start or resume, replacing the
                // designer's 1000 ms, so a changed setting applies from the next start.
                this.LoggerTimer.Interval = Settings.DataGraphSampleRate;
                LoggerTimer.Start();
                
            }
            else
            {
                // Setting "Resume Graph" here makes the next click call Resume rather than Plot.
                btnStartGraph.Text = "Resume Graph";
                _DataGraph.Stop();
                LoggerTimer.Stop();
            }
        }

        private void btnSaveDataGraph_Click(object sender, EventArgs e)
        {
            // Hands the current chart image to ZedGraph's own save routine.
            _Zgc.SaveAsBitmap();
        }

        private void chbAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Return... event therad call
            if (_DataGraph == null)
                return;

            // Dispatch is by control Name, so a checkbox renamed in the designer matches no case
            // and only triggers a repaint.
            var axisCheckbox = (CheckBox)sender;
            switch (axisCheckbox.Name)
            {
                //Left
                case "chbTempAxis":
                    // The first two Y axes belong to the ZedGraph pane itself; the extra axes are
                    // exposed by DataGraph as Y3 to Y6.
                    _Zgc.GraphPane.YAxis.IsVisible = chbTempAxis.Checked;
                    break;
                //Right
                case "chbCurrentAxis":
                    _Zgc.GraphPane.Y2Axis.IsVisible = chbCurrentAxis.Checked;
                    break;
                case "chbAmpHAxis":
                    _DataGraph.Y3Axis.IsVisible = chbAmpHAxis.Checked;
                    break;
                case "chbContactorAxis":
                    _DataGraph.Y4Axis.IsVisible = chbContactorAxis.Checked;
                    break;
                case "chbSocAxis":
                    _DataGraph.Y5Axis.IsVisible = chbSocAxis.Checked;
                    break;
                case "chbVoltageAxis":
                    _DataGraph.Y6Axis.IsVisible = chbVoltageAxis.Checked;
                    break;
            }

            // Repaints at once so the visibility change shows without waiting for new data.
            _Zgc.Refresh();
        }

        private void chbPackVital_CheckedChanged(object sender, EventArgs e)
        {
            // Return... event therad call
            if (_DataGraph == null)
                return;

            var packVital = (CheckBox)sender;
            CurveItem curve = null;
            switch (packVital.Name)
            {
                case "chbBcmTemp":
                    // Curves are found by a DataGraph.CurveTag stored in their Tag; First throws
                    // if no curve carries the tag, and every curve the search passes before the
                    // match must hold a CurveTag for the cast to succeed.
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.BcmTemp).First();
                    break;
                case "chbBms1Temp":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Bms1Temp).First();
                    break;
                case "chbCell12Temp":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell12Temp).First();
                    break;
                case "chbCell34Temp":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell34Temp).First();
                    break;
                case "chbBms2Temp":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Bms2Temp).First();
                    break;
                case "chbCell56Temp":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell56Temp).First();
                    break;
                case "chbCell78Temp":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell78Temp).First();
                    break;


                case "chbCell1":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell1).First();
                    break;
                case "chbCell2":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell2).First();
                    break;
                case "chbCell3":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell3).First();
                    break;
                case "chbCell4":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell4).First();
                    break;
                case "chbCell5":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell5).First();
                    break;
                case "chbCell6":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell6).First();
                    break;
                case "chbCell7":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell7).First();               
                    break;
                case "chbCell8":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Cell8).First();
                    break;

                case "chbCurrent":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Current).First();
                    break;
                case "chbAmpHours":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.AmpHours).First();
                    break;
                case "chbSoc":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Soc).First();
                    break;
                case "chbContactor":
                    curve = _Zgc.GraphPane.CurveList.Where(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Contactor).First();
                    break;

                default:
                    break;
            }

            // Null only for the default case, an unrecognised checkbox name.
            if (curve != null)
            {
                curve.IsVisible = packVital.Checked;
                _Zgc.Refresh();
            }
        }

        private void btnClearGraph_Click(object sender, EventArgs e)
        {
            // Leaves the timer and the caption alone, so a running graph keeps running after the
            // clear.
            _DataGraph.Clear();
        }

        private void LoggerTimer_Tick(object sender, EventArgs e)
        {
            // Each tick logs one Info event whose data is carried entirely in named properties,
            // with no message text.
            var logEvent = new LogEventInfo() { Level = LogLevel.Info };

            logEvent.Properties["SerialNo"] = Program.Pack.Bcm.SerialNo;

            // The property names ID400 and ID401 are fixed while the BMS entries come from
            // Selected_Bmses[0] and [1]; cell values use "0.00", so 3.456 becomes "3.46".
            logEvent.Properties["ID400Cell1"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[0].ToString("0.00");
            logEvent.Properties["ID400Cell2"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[1].ToString("0.00");
            logEvent.Properties["ID400Cell3"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[2].ToString("0.00");
            logEvent.Properties["ID400Cell4"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[3].ToString("0.00");

            logEvent.Properties["ID401Cell1"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[0].ToString("0.00");
            logEvent.Properties["ID401Cell2"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[1].ToString("0.00");
            logEvent.Properties["ID401Cell3"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[2].ToString("0.00");
            logEvent.Properties["ID401Cell4"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[3].ToString("0.00");

            // The format pads to a fixed width with one decimal: current 12.34 gives "  12.3" in 6
            // characters, and amp-hours 7.2 gives "  7.2" in 5.
            logEvent.Properties["Current"] = string.Format("{0,6:###0.0}", Program.Pack.Bcm.Current);
            logEvent.Properties["AmpHours"] = string.Format("{0,5:###0.0}", Program.Pack.Bcm.AmpHours);

            // Temperatures and states are stored as raw objects and rendered by the NLog layout,
            // unlike the pre-formatted strings above.
            logEvent.Properties["BCMTemp"] = Program.Pack.Bcm.BoardTemperature;

            logEvent.Properties["ID400CellTemp1"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperature12;
            logEvent.Properties["ID400CellTemp2"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperature34;
            logEvent.Properties["ID400BoardTemp"] = Program.Pack.Bmses[Globals.Selected_Bmses[0]].BoardTemperature;

            logEvent.Properties["ID401CellTemp1"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperature12;
            logEvent.Properties["ID401CellTemp2"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperature34;
            logEvent.Properties["ID401BoardTemp"] = Program.Pack.Bmses[Globals.Selected_Bmses[1]].BoardTemperature;

            // Contactor1, Contactor2 and LatchContactor hold the charger, main and controller
            // relay states in that order.
            logEvent.Properties["Contactor1"] = Program.Pack.Bcm.ChargerContactorState;
            logEvent.Properties["Contactor2"] = Program.Pack.Bcm.MainContactorState;
            logEvent.Properties["LatchContactor"] = Program.Pack.Bcm.ControllerRelayState;

            logEvent.Properties["ChargeInVolts"] = Program.Pack.Bcm.ChargeInVolts.ToString("0.00");
            logEvent.Properties["DynamicShuntState"] = Program.Pack.Bcm.DynamicShuntingState;
            logEvent.Properties["StateOfCharge"] = Program.Pack.Bcm.StateOfCharge;

            // A WinForms Timer ticks on the UI thread, so this logging call runs there too.
            _Logger.Log(logEvent);
        }
    }
}
