/*
 * Plots four SOC histograms as green bar charts on a logarithmic count axis and can save them as
 * PNG images. Init must run after construction: it sets the titles, creates one PointPairList per
 * chart Tag, binds each bar item to its list and subscribes to Program.Pack.ReadDataStarted.
 * Histogram entries arrive through the four ItemAdded handlers, which pass each (SOC, count) point
 * to the UI thread through AddPoint. Starting a new data read clears all four lists and redraws
 * the charts. The Read button starts such a read, and the Save button writes every chart into
 * Settings.LogFolder.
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
    /// Bar charts of the pack controller's four SOC histograms.
    /// </summary>
    public class SocHistogramsUserControl : UserControl
    {
        private IContainer components;
        private ZedGraphControl zgcSocChargeHistogram;
        private ZedGraphControl zgcSocDischargeHistogram;
        private ZedGraphControl zgcLast50ChargeHistogram;
        private ZedGraphControl zgcLast50DischargeHistogram;
        private Button btnReadHistograms;
        private Button btnSaveHistograms;

        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Keys are the chart Tag strings set in InitializeComponent. Each bar item plots its list
        /// directly, so these lists are only cleared or appended to, never replaced.
        /// </summary>
        private Dictionary<object, PointPairList> _PointPairLists = new Dictionary<object, PointPairList>();

        public SocHistogramsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any histogram items arrive, because AddPoint indexes _PointPairLists by
        /// Tag, and the dictionary indexer throws on a missing key.
        /// </summary>
        public void Init()
        {
            zgcSocChargeHistogram.GraphPane.Title.Text = "SOC Charge";
            zgcSocChargeHistogram.GraphPane.XAxis.Title.Text = "SOC (%)";
            zgcSocChargeHistogram.GraphPane.YAxis.Title.Text = "Count";

            zgcSocDischargeHistogram.GraphPane.Title.Text = "SOC Discharge";
            zgcSocDischargeHistogram.GraphPane.XAxis.Title.Text = "SOC (%)";
            zgcSocDischargeHistogram.GraphPane.YAxis.Title.Text = "Count";

            zgcLast50ChargeHistogram.GraphPane.Title.Text = "SOC Last 50 Charges";
            zgcLast50ChargeHistogram.GraphPane.XAxis.Title.Text = "SOC (%)";
            zgcLast50ChargeHistogram.GraphPane.YAxis.Title.Text = "Count";

            zgcLast50DischargeHistogram.GraphPane.Title.Text = "SOC Last 50 Discharges";
            zgcLast50DischargeHistogram.GraphPane.XAxis.Title.Text = "SOC (%)";
            zgcLast50DischargeHistogram.GraphPane.YAxis.Title.Text = "Count";

            // In the designer no lists or bar items are created, so the charts get only their
            // titles.
            if (!DesignMode)
            {
                // BuildBarGraph looks the list up by the chart's Tag, so it must exist first.
                _PointPairLists["SocCharge"] = new PointPairList();
                _PointPairLists["SocDischarge"] = new PointPairList();
                _PointPairLists["Last50Charge"] = new PointPairList();
                _PointPairLists["Last50Discharge"] = new PointPairList();

                BuildBarGraph(zgcSocChargeHistogram);
                BuildBarGraph(zgcSocDischargeHistogram);
                BuildBarGraph(zgcLast50ChargeHistogram);
                BuildBarGraph(zgcLast50DischargeHistogram);
            }

            Program.Pack.ReadDataStarted += OnReadDataStarted;
        }

        private void OnReadDataStarted()
        {
            // Clearing empties every bar at once. Refresh then redraws each chart among this
            // control's children.
            _PointPairLists.ToList().ForEach(p => p.Value.Clear());
            Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        // Each sender is the added histogram entry (SOC in %, count).
        public void OnSocChargeHistogramItemAdded(object sender, EventArgs e)
        {
            // A sender that is not a Tuple<int, uint> throws InvalidCastException here, before
            // anything is posted to the UI thread.
            AddPoint(zgcSocChargeHistogram, (Tuple<int, uint>)sender);
        }

        public void OnSocDischargeHistogramItemAdded(object sender, EventArgs e)
        {
            AddPoint(zgcSocDischargeHistogram, (Tuple<int, uint>)sender);
        }

        public void OnLast50ChargeHistogramItemAdded(object sender, EventArgs e)
        {
            AddPoint(zgcLast50ChargeHistogram, (Tuple<int, uint>)sender);
        }

        public void OnLast50DischargeHistogramItemAdded(object sender, EventArgs e)
        {
            AddPoint(zgcLast50DischargeHistogram, (Tuple<int, uint>)sender);
        }

        private void AddPoint(ZedGraphControl zgc, Tuple<int, uint> value)
        {
            // Items arrive on the CAN reader's thread, so the list and chart are only touched on
            // the UI thread.
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                // zgc.Tag selects this chart's list, so an entry (40, 7) adds a bar of height 7 at
                // SOC 40 on this chart only.
                _PointPairLists[zgc.Tag].Add(new PointPair(value.Item1, value.Item2));

                // AxisChange recalculates the axis scales to include the new point before Refresh
                // redraws the chart.
                zgc.AxisChange();
                zgc.Refresh();
            });
        }

        private void BuildBarGraph(ZedGraphControl zgc)
        {
            // Because IsShowPointValues is switched on, hovering over a bar shows the text
            // returned by OnPointValueEvent.
            zgc.PointValueEvent += OnPointValueEvent;

            zgc.IsShowPointValues = true;
            zgc.GraphPane.BarSettings.MinClusterGap = 1f;
            // Counts can span several decades, so the y axis is logarithmic. Its minimum is held
            // at 1 because a log axis can't start at 0.
            zgc.GraphPane.YAxis.Type = AxisType.Log;
            zgc.GraphPane.YAxis.Scale.MaxAuto = true;
            zgc.GraphPane.YAxis.Scale.MinAuto = false;
            zgc.GraphPane.YAxis.Scale.FormatAuto = false;
            zgc.GraphPane.YAxis.Scale.Min = 1.0;
            zgc.GraphPane.YAxis.Scale.Max = 1000000.0;
            // The x axis gets a label every 10 units, which is every 10 % of SOC.
            zgc.GraphPane.XAxis.Scale.MajorStep = 10.0;
            zgc.GraphPane.XAxis.Scale.FormatAuto = true;

            // The bar item is bound to the Tag's list itself, so later Add and Clear calls on that
            // list change the chart without rebuilding it.
            BarItem barItem = zgc.GraphPane.AddBar("",
                                                    _PointPairLists[zgc.Tag],
                                                    Color.Green);

            barItem.Bar.Border.IsVisible = false;
            barItem.Bar.Fill = new Fill(Color.Green);
        }

        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // A bar at 40 with count 7 shows "SOC = 40 %, Count = 7".
            return $"SOC = {curve[iPt].X} %, Count = {curve[iPt].Y}";
        }

        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // This gives names like "yyyy-MM-dd_<serial>_SocCharge-histogram.png". A second save
            // on the same day for the same pack reuses these paths.
            var prefix = $"{DateTime.Today.ToString("yyyy-MM-dd") + "_" + Program.Pack.Bcm.SerialNo}_";

            // Each chart among the children is saved to its own file, named after its Tag.
            foreach (var zgc in Controls.OfType<ZedGraphControl>())
            {
                // GetImage renders the chart to a bitmap, and using disposes that bitmap once Save
                // returns.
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

        private void InitializeComponent()
        {
            this.components = new Container();
            this.zgcSocChargeHistogram = new ZedGraphControl();
            this.zgcSocDischargeHistogram = new ZedGraphControl();
            this.zgcLast50ChargeHistogram = new ZedGraphControl();
            this.zgcLast50DischargeHistogram = new ZedGraphControl();
            this.btnReadHistograms = new Button();
            this.btnSaveHistograms = new Button();
            this.SuspendLayout();
            // 
            // zgcSocChargeHistogram
            // 
            this.zgcSocChargeHistogram.Location = new Point(15, 15);
            this.zgcSocChargeHistogram.Name = "zgcSocChargeHistogram";
            this.zgcSocChargeHistogram.ScrollGrace = 0D;
            this.zgcSocChargeHistogram.ScrollMaxX = 0D;
            this.zgcSocChargeHistogram.ScrollMaxY = 0D;
            this.zgcSocChargeHistogram.ScrollMaxY2 = 0D;
            this.zgcSocChargeHistogram.ScrollMinX = 0D;
            this.zgcSocChargeHistogram.ScrollMinY = 0D;
            this.zgcSocChargeHistogram.ScrollMinY2 = 0D;
            this.zgcSocChargeHistogram.Size = new Size(470, 330);
            this.zgcSocChargeHistogram.TabIndex = 221;
            this.zgcSocChargeHistogram.Tag = "SocCharge";
            this.zgcSocChargeHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcSocDischargeHistogram
            // 
            this.zgcSocDischargeHistogram.Location = new Point(491, 15);
            this.zgcSocDischargeHistogram.Name = "zgcSocDischargeHistogram";
            this.zgcSocDischargeHistogram.ScrollGrace = 0D;
            this.zgcSocDischargeHistogram.ScrollMaxX = 0D;
            this.zgcSocDischargeHistogram.ScrollMaxY = 0D;
            this.zgcSocDischargeHistogram.ScrollMaxY2 = 0D;
            this.zgcSocDischargeHistogram.ScrollMinX = 0D;
            this.zgcSocDischargeHistogram.ScrollMinY = 0D;
            this.zgcSocDischargeHistogram.ScrollMinY2 = 0D;
            this.zgcSocDischargeHistogram.Size = new Size(470, 330);
            this.zgcSocDischargeHistogram.TabIndex = 222;
            this.zgcSocDischargeHistogram.Tag = "SocDischarge";
            this.zgcSocDischargeHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcLast50ChargeHistogram
            // 
            this.zgcLast50ChargeHistogram.Location = new Point(15, 351);
            this.zgcLast50ChargeHistogram.Name = "zgcLast50ChargeHistogram";
            this.zgcLast50ChargeHistogram.ScrollGrace = 0D;
            this.zgcLast50ChargeHistogram.ScrollMaxX = 0D;
            this.zgcLast50ChargeHistogram.ScrollMaxY = 0D;
            this.zgcLast50ChargeHistogram.ScrollMaxY2 = 0D;
            this.zgcLast50ChargeHistogram.ScrollMinX = 0D;
            this.zgcLast50ChargeHistogram.ScrollMinY = 0D;
            this.zgcLast50ChargeHistogram.ScrollMinY2 = 0D;
            this.zgcLast50ChargeHistogram.Size = new Size(470, 330);
            this.zgcLast50ChargeHistogram.TabIndex = 223;
            this.zgcLast50ChargeHistogram.Tag = "Last50Charge";
            this.zgcLast50ChargeHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcLast50DischargeHistogram
            // 
            this.zgcLast50DischargeHistogram.Location = new Point(491, 351);
            this.zgcLast50DischargeHistogram.Name = "zgcLast50DischargeHistogram";
            this.zgcLast50DischargeHistogram.ScrollGrace = 0D;
            this.zgcLast50DischargeHistogram.ScrollMaxX = 0D;
            this.zgcLast50DischargeHistogram.ScrollMaxY = 0D;
            this.zgcLast50DischargeHistogram.ScrollMaxY2 = 0D;
            this.zgcLast50DischargeHistogram.ScrollMinX = 0D;
            this.zgcLast50DischargeHistogram.ScrollMinY = 0D;
            this.zgcLast50DischargeHistogram.ScrollMinY2 = 0D;
            this.zgcLast50DischargeHistogram.Size = new Size(470, 330);
            this.zgcLast50DischargeHistogram.TabIndex = 224;
            this.zgcLast50DischargeHistogram.Tag = "Last50Discharge";
            this.zgcLast50DischargeHistogram.UseExtendedPrintDialog = true;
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
            this.btnSaveHistograms.TabIndex = 225;
            this.btnSaveHistograms.Text = "Save Histograms";
            this.btnSaveHistograms.UseVisualStyleBackColor = true;
            this.btnSaveHistograms.Click += new EventHandler(this.btnSaveHistograms_Click);
            // 
            // SocHistogramsUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveHistograms);
            this.Controls.Add(this.zgcLast50DischargeHistogram);
            this.Controls.Add(this.zgcLast50ChargeHistogram);
            this.Controls.Add(this.zgcSocDischargeHistogram);
            this.Controls.Add(this.zgcSocChargeHistogram);
            this.Controls.Add(this.btnReadHistograms);
            this.Name = "SocHistogramsUserControl";
            this.Size = new Size(1135, 737);
            this.ResumeLayout(false);
        }
    }
}
