/*
 * Shows received CAN frames and histogram entries in two read-only grids, with the data arriving
 * off the UI thread. OnMessageReceived, AddHistogramRow and OnReadDataStarted only change the
 * shared buffers under _Lock and then call RequestUpdate. RequestUpdate posts a single UpdateGrids
 * to the UI thread and posts no more until that call runs. UpdateGrids copies and drains the
 * buffers under the lock, then edits the grids outside it. Frame rows persist per CAN id and are
 * rewritten in place, while histogram rows are appended once each.
 */
using ZaltaLia;

using NLog;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;

namespace LiftPackMonitor.Controls
{
    /// <summary>
    /// The "Advanced Settings" tab: one row per received CAN id (id, last data, count) and a list
    /// of the histogram items as they arrive. Both are cleared when a data read starts.
    /// </summary>
    public class AdvanceSettingsUserControl : UserControl
    {
        private IContainer components;
        private DataGridView dgvFrames;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colData;
        private DataGridViewTextBoxColumn colCount;
        private DataGridView dgvHistograms;
        private DataGridViewTextBoxColumn colHistogram;
        private DataGridViewTextBoxColumn colValues;

        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Everything below is guarded by _Lock, because frames and histogram items arrive on the
        /// CAN reader's thread. Frames are keyed by CAN id and hold (last data as hex, count).
        /// </summary>
        private readonly object _Lock = new object();
        /// <summary>
        /// Holds the latest state of every id seen since the last clear, so UpdateGrids rewrites
        /// every known row each time, not just the ones that changed.
        /// </summary>
        private readonly Dictionary<uint, Tuple<string, uint>> _Frames = new Dictionary<uint, Tuple<string, uint>>();
        /// <summary>
        /// Histogram rows wait here only until the next UpdateGrids, which copies and empties the
        /// list.
        /// </summary>
        private readonly List<string[]> _NewHistogramRows = new List<string[]>();
        /// <summary>
        /// Set by OnReadDataStarted so the UI thread also empties the grids and _FrameRows;
        /// clearing the buffers alone would leave the old rows on screen.
        /// </summary>
        private bool _ClearPending;
        /// <summary>
        /// True from the moment RequestUpdate posts UpdateGrids until UpdateGrids takes its
        /// snapshot.
        /// </summary>
        private bool _UpdatePending;

        /// <summary>
        /// The grid row of each CAN id. Only used on the UI thread.
        /// </summary>
        private readonly Dictionary<uint, DataGridViewRow> _FrameRows = new Dictionary<uint, DataGridViewRow>();

        public AdvanceSettingsUserControl()
        {
            InitializeComponent();
        }

        public void OnMessageReceived(ElreRex message)
        {
            // Only the first DLC bytes count, and the Data array may be shared, so it is formatted
            // here.
            string data = message.Data == null ? "" : BitConverter.ToString(message.Data, 0, Math.Min(message.DLC, message.Data.Length)).Replace('-', ' ');

            lock (_Lock)
            {
                // The first frame of an id stores count 1. Each later frame stores a new tuple
                // with the count plus one and its own data.
                uint count = _Frames.TryGetValue(message.ID, out Tuple<string, uint> frame) ? frame.Item2 + 1 : 1;
                _Frames[message.ID] = Tuple.Create(data, count);
            }
            RequestUpdate();
        }

        public void OnReadDataStarted()
        {
            lock (_Lock)
            {
                _Frames.Clear();
                _NewHistogramRows.Clear();
                // Histogram rows queued before this call are dropped, so only items that arrive
                // after the read starts are shown.
                _ClearPending = true;
            }
            RequestUpdate();
        }

        public void OnBmsAdded(object sender, EventArgs e)
        {
            var bms = (Bms)sender;
            // Only BMS ids listed in Settings.ValidBmsIds get their three histograms wired up; any
            // other BMS is ignored.
            if (Settings.ValidBmsIds.Contains(bms.Id))
            {
                // The id is written in hex with a trailing space, so id 26 gives "BMS 1A Cell
                // Voltage".
                string name = $"BMS {bms.Id:X} ";
                bms.CellVoltageHistogram.ItemAdded += (p1, p2) => AddHistogramRow(name + "Cell Voltage", p1);
                bms.CellVoltageHistogram2.ItemAdded += (p1, p2) => AddHistogramRow(name + "Cell Voltage 2", p1);
                bms.CellTemperatureHistogram.ItemAdded += (p1, p2) => AddHistogramRow(name + "Cell Temperature", p1);
            }
        }

        // Each sender is the added histogram entry, a Tuple<int, uint> (value, count).
        public void OnCurrentHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("Current", sender);
        public void OnTemperatureHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("Temperature", sender);
        public void OnSocChargeHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("SOC Charge", sender);
        public void OnSocDischargeHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("SOC Discharge", sender);
        public void OnLast50ChargeHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("SOC Last 50 Charge", sender);
        public void OnLast50DischargeHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("SOC Last 50 Discharge", sender);
        public void OnLast50TimeBetweenChargeDischargeHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("Last 50 Time Charge-Discharge", sender);
        public void OnLast50TimeBetweenDischargeChargeHistogramItemAdded(object sender, EventArgs e) => AddHistogramRow("Last 50 Time Discharge-Charge", sender);

        private void AddHistogramRow(string histogram, object item)
        {
            lock (_Lock)
            {
                // The item becomes text here, under the lock, so the grid shows its value as it
                // was on arrival; a Tuple<int, uint> entry (40, 7) becomes "(40, 7)".
                _NewHistogramRows.Add(new string[] { histogram, item.ToString() });
            }
            RequestUpdate();
        }

        /// <summary>
        /// Queues one UpdateGrids at a time, so a stream of frames costs one UI update per pass of
        /// the UI thread instead of one per frame.
        /// </summary>
        private void RequestUpdate()
        {
            lock (_Lock)
            {
                // A call that is already queued will read the latest buffers when it runs, so a
                // second BeginInvoke would add nothing.
                if (_UpdatePending)
                {
                    return;
                }
                _UpdatePending = true;
            }
            this.BeginInvoke((MethodInvoker)UpdateGrids);
        }

        private void UpdateGrids()
        {
            bool clear;
            List<KeyValuePair<uint, Tuple<string, uint>>> frames;
            List<string[]> histogramRows;

            lock (_Lock)
            {
                clear = _ClearPending;
                frames = _Frames.ToList();
                histogramRows = _NewHistogramRows.ToList();
                _NewHistogramRows.Clear();
                // Resetting _UpdatePending in the same lock as the snapshot means any data added
                // after this point causes a fresh RequestUpdate, so nothing is left unshown.
                _ClearPending = _UpdatePending = false;
            }

            if (clear)
            {
                // This must be emptied along with the grid, or it would map ids to rows that
                // dgvFrames no longer holds.
                _FrameRows.Clear();
                dgvFrames.Rows.Clear();
                dgvHistograms.Rows.Clear();
            }

            // Each CAN id keeps its row, which is updated in place.
            foreach (var frame in frames)
            {
                if (!_FrameRows.TryGetValue(frame.Key, out DataGridViewRow row))
                {
                    // Rows.Add returns the new row's index. The id is written with at least three
                    // hex digits, so 0x7E0 shows as "7E0" and 0x18 as "018".
                    row = dgvFrames.Rows[dgvFrames.Rows.Add(frame.Key.ToString("X3"))];
                    _FrameRows[frame.Key] = row;
                }
                row.Cells[colData.Index].Value = frame.Value.Item1;
                row.Cells[colCount.Index].Value = frame.Value.Item2;
            }

            // Histogram rows are appended in arrival order and stay until the next clear.
            histogramRows.ForEach(r => dgvHistograms.Rows.Add(r));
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
            this.dgvFrames = new DataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colData = new DataGridViewTextBoxColumn();
            this.colCount = new DataGridViewTextBoxColumn();
            this.dgvHistograms = new DataGridView();
            this.colHistogram = new DataGridViewTextBoxColumn();
            this.colValues = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvFrames)).BeginInit();
            ((ISupportInitialize)(this.dgvHistograms)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFrames
            // 
            this.dgvFrames.AllowUserToAddRows = false;
            this.dgvFrames.AllowUserToDeleteRows = false;
            this.dgvFrames.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgvFrames.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFrames.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colData,
            this.colCount});
            this.dgvFrames.Location = new Point(15, 15);
            this.dgvFrames.Name = "dgvFrames";
            this.dgvFrames.ReadOnly = true;
            this.dgvFrames.RowHeadersVisible = false;
            this.dgvFrames.Size = new Size(480, 660);
            this.dgvFrames.TabIndex = 0;
            // 
            // colId
            // 
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Width = 80;
            // 
            // colData
            // 
            this.colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "Count";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.Width = 80;
            // 
            // dgvHistograms
            // 
            this.dgvHistograms.AllowUserToAddRows = false;
            this.dgvHistograms.AllowUserToDeleteRows = false;
            this.dgvHistograms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvHistograms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistograms.Columns.AddRange(new DataGridViewColumn[] {
            this.colHistogram,
            this.colValues});
            this.dgvHistograms.Location = new Point(511, 15);
            this.dgvHistograms.Name = "dgvHistograms";
            this.dgvHistograms.ReadOnly = true;
            this.dgvHistograms.RowHeadersVisible = false;
            this.dgvHistograms.Size = new Size(600, 660);
            this.dgvHistograms.TabIndex = 1;
            // 
            // colHistogram
            // 
            this.colHistogram.HeaderText = "Histogram";
            this.colHistogram.Name = "colHistogram";
            this.colHistogram.ReadOnly = true;
            this.colHistogram.Width = 220;
            // 
            // colValues
            // 
            this.colValues.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colValues.HeaderText = "Values";
            this.colValues.Name = "colValues";
            this.colValues.ReadOnly = true;
            // 
            // AdvanceSettingsUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvHistograms);
            this.Controls.Add(this.dgvFrames);
            this.Name = "AdvanceSettingsUserControl";
            this.Size = new Size(1127, 694);
            ((ISupportInitialize)(this.dgvFrames)).EndInit();
            ((ISupportInitialize)(this.dgvHistograms)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
