/*
 * Shows eight bar-chart histograms of cell voltage counts for a battery pack, fills them from
 * histogram items raised by BMS objects, and saves them as PNG files. Init must run after
 * construction: it titles each chart, creates one point list per chart keyed by its Tag and binds
 * a bar curve to it outside design mode, then subscribes to the pack's read-start event.
 * OnBmsAdded hooks an accepted BMS's two histogram events, and their handlers pick a chart by Tag
 * and queue the new point onto the control's thread. Starting a read, from the button or the
 * pack's event, empties every list so the charts are rebuilt.
 */
using ZaltaLia;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace LiftPackMonitor.Controls
{
    public class CellVoltageHistogramsUserControl : UserControl
    {
        private IContainer components;
        private Button btnReadHistograms;
        private ZedGraphControl zgCell1;
        private ZedGraphControl zgCell2;
        private ZedGraphControl zgCell3;
        private ZedGraphControl zgCell4;
        private ZedGraphControl zgCell5;
        private ZedGraphControl zgCell6;
        private ZedGraphControl zgCell7;
        private ZedGraphControl zgCell8;
        private Button btnSaveHistograms;

        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");
        /// <summary>
        /// Keys are the chart Tag strings "1" to "8". Each list is the data source of that chart's
        /// bar curve, so adding to it or clearing it changes the chart at its next redraw.
        /// </summary>
        private readonly Dictionary<object, PointPairList> _PointPairLists = new Dictionary<object, PointPairList>();

        #region Constructors

        /// <summary>
        /// Builds only the layout. The charts have no curves or point lists until Init runs.
        /// </summary>
        public CellVoltageHistogramsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once. Each call re-subscribes to ReadDataStarted and PointValueEvent, and replaces
        /// the point lists.
        /// </summary>
        public void Init()
        {
            foreach (ZedGraphControl zgc in Controls.OfType<ZedGraphControl>())
            {
                zgc.GraphPane.Title.Text = string.Format("Cell {0}", zgc.Tag);
                zgc.GraphPane.XAxis.Title.Text = "Voltage (V)";
                zgc.GraphPane.YAxis.Title.Text = "Count";

                if (!DesignMode)
                {
                    // BuildBarGraph looks this entry up by Tag, so it must exist first.
                    _PointPairLists[zgc.Tag] = new PointPairList();
                    BuildBarGraph(zgc);
                }
            }

            // 
            // Register to events
            // 
            Program.Pack.ReadDataStarted += new ReadDataStartedDelegate(OnReadDataStarted);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Clears the lists in place, so the curves stay bound to them, then repaints every chart.
        /// </summary>
        private void OnReadDataStarted()
        {
            _PointPairLists.ToList().ForEach(p => p.Value.Clear());
            Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        /// <summary>
        /// The sender must be a Bms, or the cast throws. A BMS whose Id is not in
        /// Settings.ValidBmsIds gets no handlers, so its histograms never reach the charts.
        /// </summary>
        public void OnBmsAdded(object sender, EventArgs e)
        {
            var bms = (Bms)sender;
            if (Settings.ValidBmsIds.Contains(bms.Id))
            {
                // Each lambda captures this BMS's Id for the chart lookup.
                bms.CellVoltageHistogram.ItemAdded += (p1, p2) => OnCellVoltageHistogramItemAdded(p1, p2, bms.Id);
                bms.CellVoltageHistogram2.ItemAdded += (p1, p2) => OnCellVoltageHistogram2ItemAdded(p1, p2, bms.Id);
            }
        }

        /// <summary>
        /// The sender is the histogram item: Item1 is the cell index, Item2 is the X voltage and
        /// Item3 is the Y count.
        /// </summary>
        private void OnCellVoltageHistogramItemAdded(object sender, EventArgs e, uint bmsId)
        {
            var item = (Tuple<Int32, Double, UInt32>)sender;
            // Maps the item's cell index to a chart Tag ("1" to "8"): Item1 plus 4 times (bmsId %
            // Globals.Selected_Bmses[0]). For example, Item1 = 2 with a remainder of 1 gives chart
            // 6. Items with no matching chart are dropped.
            var zgc = Controls.OfType<ZedGraphControl>().Where(c => Convert.ToInt32(c.Tag) == item.Item1 + (bmsId % Globals.Selected_Bmses[0]) * 4).FirstOrDefault();
            if (zgc == null)
                return;

            // The point, the axis rescale and the redraw are queued to the control's thread, where
            // the chart reads the list.
            BeginInvoke(new Action(() => { _PointPairLists[zgc.Tag].Add(new PointPair(item.Item2, item.Item3)); zgc.AxisChange(); zgc.Refresh(); }));
        }

        /// <summary>
        /// Item1 is used directly as the chart Tag, with no bmsId offset, and Item3 is the count.
        /// </summary>
        private void OnCellVoltageHistogram2ItemAdded(object sender, EventArgs e, uint bmsId)
        {
            var item = (Tuple<Int32, Int32, Double>)sender;
            var zgc = Controls.OfType<ZedGraphControl>().Where(c => Convert.ToInt32(c.Tag) == item.Item1).FirstOrDefault();
            if (zgc == null)
                return;

            // X is Item2 scaled by 0.2, so Item2 = 18 plots at 3.6 V.
            BeginInvoke(new Action(() => { _PointPairLists[zgc.Tag].Add(new PointPair(item.Item2 * 0.2, item.Item3)); zgc.AxisChange(); zgc.Refresh(); }));
        }

        /// <summary>
        /// Called once per chart from Init. Binding the curve to the chart's list means later Add
        /// and Clear calls need only AxisChange and Refresh.
        /// </summary>
        private void BuildBarGraph(ZedGraphControl zgc)
        {
            zgc.PointValueEvent += OnPointValueEvent;

            zgc.IsShowPointValues = true;

            zgc.GraphPane.BarSettings.MinClusterGap = 1;
            // Emptying CurveList first leaves the single bar curve added below as the chart's only
            // curve.
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.Legend.IsVisible = false;

            // A log axis cannot show a count of zero, so the minimum is fixed at 1.
            zgc.GraphPane.YAxis.Type = AxisType.Log;
            zgc.GraphPane.YAxis.Scale.MaxAuto = true;
            zgc.GraphPane.YAxis.Scale.MinAuto = false;
            zgc.GraphPane.YAxis.Scale.Min = 1;
            zgc.GraphPane.YAxis.Scale.Max = 1000000;

            zgc.GraphPane.XAxis.Scale.FormatAuto = true;
            zgc.GraphPane.XAxis.Scale.MinorStep = 0.1;
            zgc.GraphPane.XAxis.Scale.MajorStep = 0.5;
            // The X range is fixed at 0 to 5 V. Points outside it are not visible.
            zgc.GraphPane.XAxis.Scale.Min = 0;
            zgc.GraphPane.XAxis.Scale.Max = 5;

            BarItem voltageBar = zgc.GraphPane.AddBar("Voltage", _PointPairLists[zgc.Tag], System.Drawing.Color.Green);
            voltageBar.Bar.Border.IsVisible = false;
            // Passing three colours makes Fill paint a gradient, green at the edges and light
            // green in the middle.
            System.Drawing.Color[] voltageColor = { System.Drawing.Color.Green, System.Drawing.Color.LightGreen, System.Drawing.Color.Green };
            voltageBar.Bar.Fill = new Fill(voltageColor);
        }

        /// <summary>
        /// Returns the tooltip for a hovered bar, which is shown because IsShowPointValues is set.
        /// X is rounded to two decimals, so 3.6 shows as 3.60.
        /// </summary>
        string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            return string.Format("Voltage = {0:0.00}, Count = {1}", curve[iPt].X, curve[iPt].Y);
        }

        /// <summary>
        /// Writes one PNG per chart into Settings.LogFolder. A failed write throws out of this
        /// handler, and the charts already written stay saved.
        /// </summary>
        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // Files are named date_serial_CellNVoltageHistogram.png. Saving again on the same day
            // for the same pack overwrites them.
            var prefix = string.Format("{0}_{1}_",
                DateTime.Today.ToString("yyyy-MM-dd"),
                Program.Pack.Bcm.SerialNo);

            foreach (var zgc in Controls.OfType<ZedGraphControl>())
            {
                // GetImage returns a new bitmap of the chart, and the using block disposes it
                // after the save.
                using (var image = zgc.GetImage())
                    image.Save(
                        Path.Combine(
                            Settings.LogFolder, 
                            String.Format("{0}Cell{1}VoltageHistogram.png", prefix, zgc.Tag)));
            }
        }

        /// <summary>
        /// The points do not arrive from ReadData itself. They come later through the histogram
        /// item events.
        /// </summary>
        private void btnReadHistograms_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a new read from stacking onto the previous bars.
            foreach (var item in _PointPairLists)
                item.Value.Clear();
            Program.Pack.ReadData();
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns of four charts, Tags "1" to "4" on the left and "5" to "8" on the
        /// right. Init, the item handlers and the saved file names all key on these Tag strings, so
        /// changing a Tag changes which data that chart receives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnReadHistograms = new System.Windows.Forms.Button();
            this.zgCell1 = new ZedGraph.ZedGraphControl();
            this.zgCell2 = new ZedGraph.ZedGraphControl();
            this.zgCell3 = new ZedGraph.ZedGraphControl();
            this.zgCell4 = new ZedGraph.ZedGraphControl();
            this.zgCell5 = new ZedGraph.ZedGraphControl();
            this.zgCell6 = new ZedGraph.ZedGraphControl();
            this.zgCell7 = new ZedGraph.ZedGraphControl();
            this.zgCell8 = new ZedGraph.ZedGraphControl();
            this.btnSaveHistograms = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnReadHistograms
            // 
            this.btnReadHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadHistograms.Location = new System.Drawing.Point(975, 15);
            this.btnReadHistograms.Name = "btnReadHistograms";
            this.btnReadHistograms.Size = new System.Drawing.Size(140, 62);
            this.btnReadHistograms.TabIndex = 217;
            this.btnReadHistograms.Text = "Read Histograms";
            this.btnReadHistograms.UseVisualStyleBackColor = true;
            this.btnReadHistograms.Click += new System.EventHandler(this.btnReadHistograms_Click);
            // 
            // zgCell1
            // 
            this.zgCell1.Location = new System.Drawing.Point(15, 15);
            this.zgCell1.Name = "zgCell1";
            this.zgCell1.ScrollGrace = 0D;
            this.zgCell1.ScrollMaxX = 0D;
            this.zgCell1.ScrollMaxY = 0D;
            this.zgCell1.ScrollMaxY2 = 0D;
            this.zgCell1.ScrollMinX = 0D;
            this.zgCell1.ScrollMinY = 0D;
            this.zgCell1.ScrollMinY2 = 0D;
            this.zgCell1.Size = new System.Drawing.Size(470, 160);
            this.zgCell1.TabIndex = 214;
            this.zgCell1.Tag = "1";
            this.zgCell1.UseExtendedPrintDialog = true;
            // 
            // zgCell2
            // 
            this.zgCell2.Location = new System.Drawing.Point(15, 181);
            this.zgCell2.Name = "zgCell2";
            this.zgCell2.ScrollGrace = 0D;
            this.zgCell2.ScrollMaxX = 0D;
            this.zgCell2.ScrollMaxY = 0D;
            this.zgCell2.ScrollMaxY2 = 0D;
            this.zgCell2.ScrollMinX = 0D;
            this.zgCell2.ScrollMinY = 0D;
            this.zgCell2.ScrollMinY2 = 0D;
            this.zgCell2.Size = new System.Drawing.Size(470, 160);
            this.zgCell2.TabIndex = 219;
            this.zgCell2.Tag = "2";
            this.zgCell2.UseExtendedPrintDialog = true;
            // 
            // zgCell3
            // 
            this.zgCell3.Location = new System.Drawing.Point(15, 347);
            this.zgCell3.Name = "zgCell3";
            this.zgCell3.ScrollGrace = 0D;
            this.zgCell3.ScrollMaxX = 0D;
            this.zgCell3.ScrollMaxY = 0D;
            this.zgCell3.ScrollMaxY2 = 0D;
            this.zgCell3.ScrollMinX = 0D;
            this.zgCell3.ScrollMinY = 0D;
            this.zgCell3.ScrollMinY2 = 0D;
            this.zgCell3.Size = new System.Drawing.Size(470, 160);
            this.zgCell3.TabIndex = 220;
            this.zgCell3.Tag = "3";
            this.zgCell3.UseExtendedPrintDialog = true;
            // 
            // zgCell4
            // 
            this.zgCell4.Location = new System.Drawing.Point(15, 513);
            this.zgCell4.Name = "zgCell4";
            this.zgCell4.ScrollGrace = 0D;
            this.zgCell4.ScrollMaxX = 0D;
            this.zgCell4.ScrollMaxY = 0D;
            this.zgCell4.ScrollMaxY2 = 0D;
            this.zgCell4.ScrollMinX = 0D;
            this.zgCell4.ScrollMinY = 0D;
            this.zgCell4.ScrollMinY2 = 0D;
            this.zgCell4.Size = new System.Drawing.Size(470, 160);
            this.zgCell4.TabIndex = 221;
            this.zgCell4.Tag = "4";
            this.zgCell4.UseExtendedPrintDialog = true;
            // 
            // zgCell5
            // 
            this.zgCell5.Location = new System.Drawing.Point(491, 15);
            this.zgCell5.Name = "zgCell5";
            this.zgCell5.ScrollGrace = 0D;
            this.zgCell5.ScrollMaxX = 0D;
            this.zgCell5.ScrollMaxY = 0D;
            this.zgCell5.ScrollMaxY2 = 0D;
            this.zgCell5.ScrollMinX = 0D;
            this.zgCell5.ScrollMinY = 0D;
            this.zgCell5.ScrollMinY2 = 0D;
            this.zgCell5.Size = new System.Drawing.Size(470, 160);
            this.zgCell5.TabIndex = 222;
            this.zgCell5.Tag = "5";
            this.zgCell5.UseExtendedPrintDialog = true;
            // 
            // zgCell6
            // 
            this.zgCell6.Location = new System.Drawing.Point(491, 181);
            this.zgCell6.Name = "zgCell6";
            this.zgCell6.ScrollGrace = 0D;
            this.zgCell6.ScrollMaxX = 0D;
            this.zgCell6.ScrollMaxY = 0D;
            this.zgCell6.ScrollMaxY2 = 0D;
            this.zgCell6.ScrollMinX = 0D;
            this.zgCell6.ScrollMinY = 0D;
            this.zgCell6.ScrollMinY2 = 0D;
            this.zgCell6.Size = new System.Drawing.Size(470, 160);
            this.zgCell6.TabIndex = 223;
            this.zgCell6.Tag = "6";
            this.zgCell6.UseExtendedPrintDialog = true;
            // 
            // zgCell7
            // 
            this.zgCell7.Location = new System.Drawing.Point(491, 347);
            this.zgCell7.Name = "zgCell7";
            this.zgCell7.ScrollGrace = 0D;
            this.zgCell7.ScrollMaxX = 0D;
            this.zgCell7.ScrollMaxY = 0D;
            this.zgCell7.ScrollMaxY2 = 0D;
            this.zgCell7.ScrollMinX = 0D;
            this.zgCell7.ScrollMinY = 0D;
            this.zgCell7.ScrollMinY2 = 0D;
            this.zgCell7.Size = new System.Drawing.Size(470, 160);
            this.zgCell7.TabIndex = 224;
            this.zgCell7.Tag = "7";
            this.zgCell7.UseExtendedPrintDialog = true;
            // 
            // zgCell8
            // 
            this.zgCell8.Location = new System.Drawing.Point(491, 513);
            this.zgCell8.Name = "zgCell8";
            this.zgCell8.ScrollGrace = 0D;
            this.zgCell8.ScrollMaxX = 0D;
            this.zgCell8.ScrollMaxY = 0D;
            this.zgCell8.ScrollMaxY2 = 0D;
            this.zgCell8.ScrollMinX = 0D;
            this.zgCell8.ScrollMinY = 0D;
            this.zgCell8.ScrollMinY2 = 0D;
            this.zgCell8.Size = new System.Drawing.Size(470, 160);
            this.zgCell8.TabIndex = 225;
            this.zgCell8.Tag = "8";
            this.zgCell8.UseExtendedPrintDialog = true;
            // 
            // btnSaveHistograms
            // 
            this.btnSaveHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHistograms.Location = new System.Drawing.Point(975, 83);
            this.btnSaveHistograms.Name = "btnSaveHistograms";
            this.btnSaveHistograms.Size = new System.Drawing.Size(140, 62);
            this.btnSaveHistograms.TabIndex = 226;
            this.btnSaveHistograms.Text = "Save Histograms";
            this.btnSaveHistograms.UseVisualStyleBackColor = true;
            this.btnSaveHistograms.Click += new System.EventHandler(this.btnSaveHistograms_Click);
            // 
            // CellVoltageHistogramsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveHistograms);
            this.Controls.Add(this.zgCell8);
            this.Controls.Add(this.zgCell7);
            this.Controls.Add(this.zgCell6);
            this.Controls.Add(this.zgCell5);
            this.Controls.Add(this.zgCell4);
            this.Controls.Add(this.zgCell3);
            this.Controls.Add(this.zgCell2);
            this.Controls.Add(this.btnReadHistograms);
            this.Controls.Add(this.zgCell1);
            this.Name = "CellVoltageHistogramsUserControl";
            this.Size = new System.Drawing.Size(1240, 793);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
