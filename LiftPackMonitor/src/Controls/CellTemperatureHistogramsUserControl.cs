/*
 * Shows four bar-chart histograms of cell temperature counts and lets the user start a read and
 * save the charts as images. Init sets the chart titles and creates one point list per chart Tag.
 * It then builds a bar item on each list and subscribes to the pack's ReadDataStarted, which
 * clears the lists. OnBmsAdded hooks each valid BMS's histogram so that every added entry is
 * routed by BMS id and index to one chart and appended on the UI thread. The point lists in
 * _PointPairLists are shared by the bar items and these handlers.
 */
using ZaltaLia;

using NLog;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;

using System.Windows.Forms;

using ZedGraph;

using Timer = System.Windows.Forms.Timer;

namespace LiftPackMonitor.Controls
{
    /// <summary>
    /// The first selected BMS fills the left column of the 2x2 layout (Cell12 above Cell34), and
    /// the second fills the right column (Cell56 above Cell78).
    /// </summary>
    public class CellTemperatureHistogramsUserControl : UserControl
    {
        private IContainer components;
        private ZedGraphControl zgcCell56TempHistogram;
        private ZedGraphControl zgcCell78TempHistogram;
        private ZedGraphControl zgcCell34TempHistogram;
        private ZedGraphControl zgcCell12TempHistogram;
        private Button btnReadHistograms;
        private Button btnSaveHistograms;

        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Keys are the chart Tag strings set in InitializeComponent ("Cell12" to "Cell78"). Each
        /// bar item plots its list directly, so these lists are only cleared or appended to, never
        /// replaced.
        /// </summary>
        private Dictionary<object, PointPairList> _PointPairLists = new Dictionary<object, PointPairList>();

        public CellTemperatureHistogramsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction. Each call subscribes to ReadDataStarted again and adds
        /// another bar item to every chart.
        /// </summary>
        public void Init()
        {
            // cell 1 + 2
            zgcCell12TempHistogram.GraphPane.Title.Text = "Cell 1 & 2";
            zgcCell12TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell12TempHistogram.GraphPane.YAxis.Title.Text = "Count";

            // cell 3 + 4
            zgcCell34TempHistogram.GraphPane.Title.Text = "Cell 3 & 4";
            zgcCell34TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell34TempHistogram.GraphPane.YAxis.Title.Text = "Count";

            // cell 5 + 6
            zgcCell56TempHistogram.GraphPane.Title.Text = "Cell 5 & 6";
            zgcCell56TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell56TempHistogram.GraphPane.YAxis.Title.Text = "Count";

            // cell 7 + 8
            zgcCell78TempHistogram.GraphPane.Title.Text = "Cell 7 & 8";
            zgcCell78TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell78TempHistogram.GraphPane.YAxis.Title.Text = "Count";

            if (!DesignMode)
            {
                // These entries must exist before BuildBarGraph runs, because it looks up the list
                // by the chart's Tag.
                _PointPairLists["Cell12"] = new PointPairList();
                _PointPairLists["Cell34"] = new PointPairList();
                _PointPairLists["Cell56"] = new PointPairList();
                _PointPairLists["Cell78"] = new PointPairList();

                BuildBarGraph(zgcCell12TempHistogram);
                BuildBarGraph(zgcCell34TempHistogram);
                BuildBarGraph(zgcCell56TempHistogram);
                BuildBarGraph(zgcCell78TempHistogram);
            }

            // Program.Pack is dereferenced here even in design mode, so it must be set before Init
            // runs.
            Program.Pack.ReadDataStarted += OnReadDataStarted;
        }

        private void OnReadDataStarted()
        {
            // Clearing in place empties the charts, because the bar items hold these same list
            // instances.
            _PointPairLists.ToList().ForEach(p => p.Value.Clear());
            // This only redraws. The axis ranges keep their last computed values until the next
            // added point calls AxisChange.
            Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        public void OnBmsAdded(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the sender is not a Bms.
            Bms bms = (Bms)sender;

            if (Settings.ValidBmsIds.Contains(bms.Id))
            {
                // The wrapper adds the BMS id so the handler can pick the chart. BMS units not in
                // Settings.ValidBmsIds are never charted.
                bms.CellTemperatureHistogram.ItemAdded += delegate (object p1, EventArgs p2) { OnCellTemperatureHistigramItemAdded(p1, p2, bms.Id); };
            }
        }

        // The Tuple is (index, temperatureId, count) 
        private void OnCellTemperatureHistigramItemAdded(object sender, EventArgs e, uint bmsId)
        {
            // The sender is the histogram entry itself, not the collection.
            var value = (Tuple<int, int, uint>)sender;

            // A BMS that matches neither selected BMS falls through to the Cell 1 & 2 chart.
            string tag = "Cell12";

            // Example: a BMS matching entry 0 with Item1 = 3 goes to "Cell34".
            if (bmsId == Globals.Selected_Bmses[0])                     // first BMS selected?
            {
                // Index 0 selects the first cell pair of that BMS. Any other index selects the
                // second pair.
                tag = (value.Item1 == 0) ? "Cell12" : "Cell34";
            }
            else if (bmsId == Globals.Selected_Bmses[1])                // second BMS selected?
            {
                // Example: a BMS matching entry 1 with Item1 = 1 goes to "Cell78".
                tag = (value.Item1 == 0) ? "Cell56" : "Cell78";
            }

            // The chart is updated through BeginInvoke so that the control is touched on its own
            // UI thread.
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                // First() throws if no chart carries this tag, so tags here must match the
                // designer Tags.
                ZedGraphControl zgc = Controls.OfType<ZedGraphControl>()
                                                .Where(c => (string)c.Tag == tag)
                                                .First();

                // The temperature id becomes X and the count becomes Y. Points are appended in
                // arrival order with no merging, so a repeated temperature id draws a second bar
                // at the same X.
                _PointPairLists[zgc.Tag].Add(new PointPair(value.Item2, value.Item3));

                // AxisChange recomputes the auto-scaled Y maximum and the X range after each new
                // point.
                zgc.AxisChange();
                zgc.Refresh();
            });
        }

        private void BuildBarGraph(ZedGraphControl zgc)
        {
            // With IsShowPointValues on, this handler supplies the tooltip text for the point
            // under the mouse.
            zgc.PointValueEvent += OnPointValueEvent;
            
            zgc.IsShowPointValues = true;
            zgc.GraphPane.BarSettings.MinClusterGap = 1f;
            // Counts of zero have no position on a log axis.
            zgc.GraphPane.YAxis.Type = AxisType.Log;
            zgc.GraphPane.YAxis.Scale.MaxAuto = true;
            zgc.GraphPane.YAxis.Scale.MinAuto = false;
            zgc.GraphPane.YAxis.Scale.FormatAuto = false;
            // On the log axis the Y minimum is fixed at 1, so a count of 1 or less draws no
            // visible bar.
            zgc.GraphPane.YAxis.Scale.Min = 1.0;
            zgc.GraphPane.YAxis.Scale.Max = 1000000.0;
            // This puts a tick every 10 units along the temperature axis.
            zgc.GraphPane.XAxis.Scale.MajorStep = 10.0;
            zgc.GraphPane.XAxis.Scale.FormatAuto = true;

            // The empty label gives the bar no legend text. The lookup throws KeyNotFoundException
            // if the chart's Tag is not a key in _PointPairLists.
            BarItem barItem = zgc.GraphPane.AddBar("", 
                                                    _PointPairLists[zgc.Tag], 
                                                    Color.Green);

            barItem.Bar.Border.IsVisible = false;
            // This gives the bars a solid green fill.
            barItem.Bar.Fill = new Fill(Color.Green);
        }

        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt )
        {
            // Example: a point at X = 72 and Y = 15 shows "Temperature = 72, Count = 15".
            return $"Temperature = {curve[iPt].X}, Count = {curve[iPt].Y}";
        }

        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // This gives names like "yyyy-MM-dd_<serial>_cell12-Temperature-histogram.png". A
            // second save on the same day for the same pack reuses these paths.
            var prefix = $"{DateTime.Today.ToString("yyyy-MM-dd") + "_" + Program.Pack.Bcm.SerialNo}_";

            // Each chart is rendered to an image that is disposed after saving. The saves run in
            // sequence with no error handling, so an exception from one stops the charts after it.
            using (var image = zgcCell12TempHistogram.GetImage())
                image.Save(Path.Combine(Settings.LogFolder, 
                                                                 $"{prefix}cell12-Temperature-histogram.png"));

            using (var image = zgcCell34TempHistogram.GetImage())
                image.Save(Path.Combine(Settings.LogFolder,
                                                                 $"{prefix}cell34-Temperature-histogram.png"));

            using (var image = zgcCell56TempHistogram.GetImage())
                image.Save(Path.Combine(Settings.LogFolder, 
                                                                 $"{prefix}cell56-Temperature-histogram.png"));

            using (var image = zgcCell78TempHistogram.GetImage())
                image.Save(Path.Combine(Settings.LogFolder,
                                                                 $"{prefix}cell78-Temperature-histogram.png"));
        }

        private void btnReadHistograms_Click(object sender, EventArgs e)
        {
            // This control only starts the read. Chart changes arrive through ReadDataStarted and
            // the ItemAdded handlers.
            Program.Pack.ReadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The charts and buttons are children in Controls, and base.Dispose disposes them,
                // not components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tag strings set here are the keys used by _PointPairLists, BuildBarGraph and the
        /// routing in OnCellTemperatureHistigramItemAdded. Changing one breaks the lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.zgcCell56TempHistogram = new ZedGraphControl();
            this.zgcCell78TempHistogram = new ZedGraphControl();
            this.zgcCell34TempHistogram = new ZedGraphControl();
            this.zgcCell12TempHistogram = new ZedGraphControl();
            this.btnReadHistograms = new Button();
            this.btnSaveHistograms = new Button();
            this.SuspendLayout();
            // 
            // zgcCell56TempHistogram
            // 
            this.zgcCell56TempHistogram.Location = new Point(491, 15);
            this.zgcCell56TempHistogram.Name = "zgcCell56TempHistogram";
            this.zgcCell56TempHistogram.ScrollGrace = 0D;
            this.zgcCell56TempHistogram.ScrollMaxX = 0D;
            this.zgcCell56TempHistogram.ScrollMaxY = 0D;
            this.zgcCell56TempHistogram.ScrollMaxY2 = 0D;
            this.zgcCell56TempHistogram.ScrollMinX = 0D;
            this.zgcCell56TempHistogram.ScrollMinY = 0D;
            this.zgcCell56TempHistogram.ScrollMinY2 = 0D;
            this.zgcCell56TempHistogram.Size = new Size(470, 330);
            this.zgcCell56TempHistogram.TabIndex = 224;
            this.zgcCell56TempHistogram.Tag = "Cell56";
            this.zgcCell56TempHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcCell78TempHistogram
            // 
            this.zgcCell78TempHistogram.Location = new Point(491, 351);
            this.zgcCell78TempHistogram.Name = "zgcCell78TempHistogram";
            this.zgcCell78TempHistogram.ScrollGrace = 0D;
            this.zgcCell78TempHistogram.ScrollMaxX = 0D;
            this.zgcCell78TempHistogram.ScrollMaxY = 0D;
            this.zgcCell78TempHistogram.ScrollMaxY2 = 0D;
            this.zgcCell78TempHistogram.ScrollMinX = 0D;
            this.zgcCell78TempHistogram.ScrollMinY = 0D;
            this.zgcCell78TempHistogram.ScrollMinY2 = 0D;
            this.zgcCell78TempHistogram.Size = new Size(470, 330);
            this.zgcCell78TempHistogram.TabIndex = 223;
            this.zgcCell78TempHistogram.Tag = "Cell78";
            this.zgcCell78TempHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcCell34TempHistogram
            // 
            this.zgcCell34TempHistogram.Location = new Point(15, 351);
            this.zgcCell34TempHistogram.Name = "zgcCell34TempHistogram";
            this.zgcCell34TempHistogram.ScrollGrace = 0D;
            this.zgcCell34TempHistogram.ScrollMaxX = 0D;
            this.zgcCell34TempHistogram.ScrollMaxY = 0D;
            this.zgcCell34TempHistogram.ScrollMaxY2 = 0D;
            this.zgcCell34TempHistogram.ScrollMinX = 0D;
            this.zgcCell34TempHistogram.ScrollMinY = 0D;
            this.zgcCell34TempHistogram.ScrollMinY2 = 0D;
            this.zgcCell34TempHistogram.Size = new Size(470, 330);
            this.zgcCell34TempHistogram.TabIndex = 222;
            this.zgcCell34TempHistogram.Tag = "Cell34";
            this.zgcCell34TempHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcCell12TempHistogram
            // 
            this.zgcCell12TempHistogram.Location = new Point(15, 15);
            this.zgcCell12TempHistogram.Name = "zgcCell12TempHistogram";
            this.zgcCell12TempHistogram.ScrollGrace = 0D;
            this.zgcCell12TempHistogram.ScrollMaxX = 0D;
            this.zgcCell12TempHistogram.ScrollMaxY = 0D;
            this.zgcCell12TempHistogram.ScrollMaxY2 = 0D;
            this.zgcCell12TempHistogram.ScrollMinX = 0D;
            this.zgcCell12TempHistogram.ScrollMinY = 0D;
            this.zgcCell12TempHistogram.ScrollMinY2 = 0D;
            this.zgcCell12TempHistogram.Size = new Size(470, 330);
            this.zgcCell12TempHistogram.TabIndex = 221;
            this.zgcCell12TempHistogram.Tag = "Cell12";
            this.zgcCell12TempHistogram.UseExtendedPrintDialog = true;
            // 
            // btnReadHistograms
            // 
            this.btnReadHistograms.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnReadHistograms.Location = new Point(975, 15);
            this.btnReadHistograms.Name = "btnReadHistograms";
            this.btnReadHistograms.Size = new Size(140, 62);
            this.btnReadHistograms.TabIndex = 220;
            this.btnReadHistograms.Text = "Read Histograms";
            this.btnReadHistograms.UseVisualStyleBackColor = true;
            this.btnReadHistograms.Click += new EventHandler(this.btnReadHistograms_Click);
            // 
            // btnSaveHistograms
            // 
            this.btnSaveHistograms.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHistograms.Location = new Point(975, 83);
            this.btnSaveHistograms.Name = "btnSaveHistograms";
            this.btnSaveHistograms.Size = new Size(140, 62);
            this.btnSaveHistograms.TabIndex = 227;
            this.btnSaveHistograms.Text = "Save Histograms";
            this.btnSaveHistograms.UseVisualStyleBackColor = true;
            this.btnSaveHistograms.Click += new EventHandler(this.btnSaveHistograms_Click);
            // 
            // CellTemperatureHistogramsUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveHistograms);
            this.Controls.Add(this.zgcCell56TempHistogram);
            this.Controls.Add(this.zgcCell78TempHistogram);
            this.Controls.Add(this.zgcCell34TempHistogram);
            this.Controls.Add(this.zgcCell12TempHistogram);
            this.Controls.Add(this.btnReadHistograms);
            this.Name = "CellTemperatureHistogramsUserControl";
            this.Size = new Size(1135, 737);
            this.ResumeLayout(false);
        }
    }
}
