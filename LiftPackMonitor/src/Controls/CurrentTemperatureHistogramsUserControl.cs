/*
 * Shows the pack controller's current and temperature histograms as two bar charts with a
 * logarithmic count axis. Init titles both charts, creates one point list per chart keyed by the
 * chart's Tag, and binds a green bar item to each list. It then subscribes to
 * Program.Pack.ReadDataStarted, which empties the lists before a new read. The two public
 * item-added handlers append points on the UI thread. The read button calls Program.Pack.ReadData,
 * and the save button writes each chart to Settings.LogFolder as a PNG.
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

namespace LiftPackMonitor.Controls
{
    /// <summary>
    /// Bar charts of the pack controller's current and temperature histograms.
    /// </summary>
    public class CurrentTemperatureHistogramsUserControl : UserControl
    {
        private IContainer components;
        private ZedGraphControl zgcCurrentHistogram;
        private ZedGraphControl zgcTemperatureHistogram;
        private Button btnReadHistograms;
        private Button btnSaveHistograms;

        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Keys are the chart Tag strings set in InitializeComponent ("Current", "Temperature").
        /// Each bar item plots its list directly, so these lists are only cleared or appended to,
        /// never replaced.
        /// </summary>
        private Dictionary<object, PointPairList> _PointPairLists = new Dictionary<object, PointPairList>();

        public CurrentTemperatureHistogramsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction. Each call subscribes to ReadDataStarted again and adds
        /// another bar item to every chart.
        /// </summary>
        public void Init()
        {
            zgcCurrentHistogram.GraphPane.Title.Text = "Current";
            zgcCurrentHistogram.GraphPane.XAxis.Title.Text = "Current (A)";
            zgcCurrentHistogram.GraphPane.YAxis.Title.Text = "Count";

            zgcTemperatureHistogram.GraphPane.Title.Text = "Temperature";
            zgcTemperatureHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcTemperatureHistogram.GraphPane.YAxis.Title.Text = "Count";

            if (!DesignMode)
            {
                // BuildBarGraph looks the list up by the chart's Tag, so it must exist first.
                _PointPairLists["Current"] = new PointPairList();
                _PointPairLists["Temperature"] = new PointPairList();

                BuildBarGraph(zgcCurrentHistogram);
                BuildBarGraph(zgcTemperatureHistogram);
            }

            // This subscription sits outside the DesignMode check, so Program.Pack must exist
            // whenever Init runs.
            Program.Pack.ReadDataStarted += OnReadDataStarted;
        }

        private void OnReadDataStarted()
        {
            // Clearing in place empties the charts, because the bar items hold these same list
            // instances.
            _PointPairLists.ToList().ForEach(p => p.Value.Clear());
            // Refresh only redraws, and AxisChange is not called here, so the axis ranges stay as
            // last computed until the next point arrives.
            Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        // The sender is the added histogram entry (current in A, count).
        public void OnCurrentHistogramItemAdded(object sender, EventArgs e)
        {
            // The sender must be a Tuple<int, uint>. Any other type throws InvalidCastException
            // before anything is queued.
            AddPoint(zgcCurrentHistogram, (Tuple<int, uint>)sender);
        }

        // The sender is the added histogram entry (temperature in F, count).
        public void OnTemperatureHistogramItemAdded(object sender, EventArgs e)
        {
            AddPoint(zgcTemperatureHistogram, (Tuple<int, uint>)sender);
        }

        private void AddPoint(ZedGraphControl zgc, Tuple<int, uint> value)
        {
            // Items arrive on the CAN reader's thread, so the list and chart are only touched on
            // the UI thread.
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                // The list is found by the chart's Tag, so this throws KeyNotFoundException if
                // Init has not run. A repeated X value adds a second bar rather than adding to the
                // first bar's count.
                _PointPairLists[zgc.Tag].Add(new PointPair(value.Item1, value.Item2));

                // AxisChange recomputes the axis scales to fit the new point, and Refresh then
                // draws with those scales.
                zgc.AxisChange();
                zgc.Refresh();
            });
        }

        private void BuildBarGraph(ZedGraphControl zgc)
        {
            zgc.PointValueEvent += OnPointValueEvent;

            zgc.IsShowPointValues = true;
            zgc.GraphPane.BarSettings.MinClusterGap = 1f;
            // On a log axis each decade gets equal height, so a count of 10 and a count of 100000
            // can both be seen in the same chart.
            zgc.GraphPane.YAxis.Type = AxisType.Log;
            zgc.GraphPane.YAxis.Scale.MaxAuto = true;
            zgc.GraphPane.YAxis.Scale.MinAuto = false;
            zgc.GraphPane.YAxis.Scale.FormatAuto = false;
            // On the log axis the Y minimum is fixed at 1, so a count of 1 or less draws no
            // visible bar.
            zgc.GraphPane.YAxis.Scale.Min = 1.0;
            zgc.GraphPane.YAxis.Scale.Max = 1000000.0;
            zgc.GraphPane.XAxis.Scale.FormatAuto = true;

            // The empty label gives the bar no legend text. Passing the shared list means later
            // Add and Clear calls change what is drawn.
            BarItem barItem = zgc.GraphPane.AddBar("",
                                                    _PointPairLists[zgc.Tag],
                                                    Color.Green);

            barItem.Bar.Border.IsVisible = false;
            barItem.Bar.Fill = new Fill(Color.Green);
        }

        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // This is the hover text, so a current bar at X 12 with 340 hits reads "Current = 12,
            // Count = 340".
            return $"{sender.Tag} = {curve[iPt].X}, Count = {curve[iPt].Y}";
        }

        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // This gives names like "yyyy-MM-dd_<serial>_Current-histogram.png". A second save on
            // the same day for the same pack reuses these paths.
            var prefix = $"{DateTime.Today.ToString("yyyy-MM-dd") + "_" + Program.Pack.Bcm.SerialNo}_";

            foreach (var zgc in Controls.OfType<ZedGraphControl>())
            {
                // Each chart is rendered to a bitmap, and the bitmap is disposed after the save.
                // Saving throws if Settings.LogFolder does not exist.
                using (var image = zgc.GetImage())
                    image.Save(Path.Combine(Settings.LogFolder, $"{prefix}{zgc.Tag}-histogram.png"));
            }
        }

        private void btnReadHistograms_Click(object sender, EventArgs e)
        {
            Program.Pack.ReadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tag values set here are the dictionary keys. They also appear in hover text and
        /// saved file names, so renaming a Tag changes all three.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.zgcCurrentHistogram = new ZedGraphControl();
            this.zgcTemperatureHistogram = new ZedGraphControl();
            this.btnReadHistograms = new Button();
            this.btnSaveHistograms = new Button();
            this.SuspendLayout();
            // 
            // zgcCurrentHistogram
            // 
            this.zgcCurrentHistogram.Location = new Point(15, 15);
            this.zgcCurrentHistogram.Name = "zgcCurrentHistogram";
            this.zgcCurrentHistogram.ScrollGrace = 0D;
            this.zgcCurrentHistogram.ScrollMaxX = 0D;
            this.zgcCurrentHistogram.ScrollMaxY = 0D;
            this.zgcCurrentHistogram.ScrollMaxY2 = 0D;
            this.zgcCurrentHistogram.ScrollMinX = 0D;
            this.zgcCurrentHistogram.ScrollMinY = 0D;
            this.zgcCurrentHistogram.ScrollMinY2 = 0D;
            this.zgcCurrentHistogram.Size = new Size(470, 660);
            this.zgcCurrentHistogram.TabIndex = 221;
            this.zgcCurrentHistogram.Tag = "Current";
            this.zgcCurrentHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcTemperatureHistogram
            // 
            this.zgcTemperatureHistogram.Location = new Point(491, 15);
            this.zgcTemperatureHistogram.Name = "zgcTemperatureHistogram";
            this.zgcTemperatureHistogram.ScrollGrace = 0D;
            this.zgcTemperatureHistogram.ScrollMaxX = 0D;
            this.zgcTemperatureHistogram.ScrollMaxY = 0D;
            this.zgcTemperatureHistogram.ScrollMaxY2 = 0D;
            this.zgcTemperatureHistogram.ScrollMinX = 0D;
            this.zgcTemperatureHistogram.ScrollMinY = 0D;
            this.zgcTemperatureHistogram.ScrollMinY2 = 0D;
            this.zgcTemperatureHistogram.Size = new Size(470, 660);
            this.zgcTemperatureHistogram.TabIndex = 222;
            this.zgcTemperatureHistogram.Tag = "Temperature";
            this.zgcTemperatureHistogram.UseExtendedPrintDialog = true;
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
            this.btnSaveHistograms.TabIndex = 223;
            this.btnSaveHistograms.Text = "Save Histograms";
            this.btnSaveHistograms.UseVisualStyleBackColor = true;
            this.btnSaveHistograms.Click += new EventHandler(this.btnSaveHistograms_Click);
            // 
            // CurrentTemperatureHistogramsUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveHistograms);
            this.Controls.Add(this.zgcTemperatureHistogram);
            this.Controls.Add(this.zgcCurrentHistogram);
            this.Controls.Add(this.btnReadHistograms);
            this.Name = "CurrentTemperatureHistogramsUserControl";
            this.Size = new Size(1135, 737);
            this.ResumeLayout(false);
        }
    }
}
