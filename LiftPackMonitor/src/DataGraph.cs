/*
 * Samples battery pack readings on a timer and plots them as live ZedGraph curves, one per
 * CurveTag, on a pane with six value axes. The constructor makes one PointPairList per tag and
 * then Build, which attaches each list to a curve. The curves hold those same list objects, so
 * each Tick only appends points and redraws. Plot clears and starts sampling, Stop and Resume
 * pause and continue without clearing, and Save exports an image with every curve shown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaltaLia;

using ZedGraph;

using NLog;

namespace LiftPackMonitor
{
	public partial class DataGraph
	{
		/// <summary>
		/// Each value keys both a point list and the Tag of the curve drawing it, and Save casts
		/// every curve's Tag back to this type.
		/// </summary>
		public enum CurveTag
        {
			BcmTemp,									// BCM
			Cell12Temp, Cell34Temp, Bms1Temp,           // BMS1
			Cell56Temp, Cell78Temp, Bms2Temp,           // BMS2
			Current, AmpHours, Contactor, Soc,			// BCM
			Cell1, Cell2, Cell3, Cell4,					// BMS1
			Cell5, Cell6, Cell7, Cell8,                 // BMS2
		}

		private Logger					_Logger					= LogManager.GetLogger("ApplicationLogger");
		private Dictionary<CurveTag, PointPairList>
										_PointPairLists			= null;
		private Timer					_DataGraphTimer			= null;
		private ZedGraphControl			_Zgc					= null;

		public YAxis Y3Axis										= new YAxis("Amp Hour, Ah");
		public YAxis Y4Axis										= new YAxis("Contactor");
		public YAxis Y5Axis										= new YAxis("State of Charge");
		public YAxis Y6Axis										= new YAxis("Cell Voltage");


		/// <summary>
		/// The lists must exist before Build runs, because Build looks each one up by tag when it
		/// adds the curves.
		/// </summary>
		public DataGraph(ZedGraphControl zgc)
		{
			_Zgc = zgc;

			// Data Graph timer
			_DataGraphTimer = new Timer();
			// A Windows Forms timer raises Tick on the UI thread, so the handler can change the
			// lists and redraw the control directly.
			_DataGraphTimer.Tick += new EventHandler(DataGraphTimer_Tick);

			_PointPairLists = new Dictionary<CurveTag, PointPairList>();
			foreach (string s in Enum.GetNames(typeof(CurveTag)))
			{
				_PointPairLists[(CurveTag)Enum.Parse(typeof(CurveTag), s)] = new PointPairList();
			}

			Build();
		}

		/// <summary>
		/// Clear stops the timer and empties every list, so a new plot starts again at X = 0.
		/// </summary>
		public void Plot()
		{
			// Clear First so we can Graph More than Once
			Clear();

			UpdateTitle(Program.Pack.Bcm.SerialNo);
			_Zgc.Refresh();

			// The interval is read from settings each time Plot runs, so a changed sample rate
			// only takes effect on the next Plot.
			_DataGraphTimer.Interval = Settings.DataGraphSampleRate;
			_DataGraphTimer.Start();
		}

		public void Stop()
		{
			_DataGraphTimer.Stop();
		}

		/// <summary>
		/// Sampling goes on from the current point count, so the X values continue after the gap
		/// rather than restarting.
		/// </summary>
		public void Resume()
		{
			_DataGraphTimer.Start();
		}

		private void DataGraphTimer_Tick(object sender, EventArgs e)
		{
			// X is the number of samples taken so far, read before this tick adds any. After three
			// ticks the list holds 3 points and the next X is 3. It matches seconds only when the
			// sample rate is 1000 ms.
			int tick = _PointPairLists[CurveTag.Current].Count;

			// BCM
			_PointPairLists[CurveTag.BcmTemp].Add(tick, Program.Pack.Bcm.BoardTemperature);
			_PointPairLists[CurveTag.Current].Add(tick, (double)Program.Pack.Bcm.Current);
			_PointPairLists[CurveTag.AmpHours].Add(tick, (double)Program.Pack.Bcm.AmpHours);
			// The contactor is plotted as 1 when it is Closed and 0 for any other state.
			_PointPairLists[CurveTag.Contactor].Add(tick, Program.Pack.Bcm.MainContactorState.ToBinary());
			_PointPairLists[CurveTag.Soc].Add(tick, Program.Pack.Bcm.StateOfCharge);

			// BMS 1
			_PointPairLists[CurveTag.Cell1].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[0]);
			// Cells 0 to 3 of the first selected BMS become Cell1 to Cell4. The second selected
			// BMS fills Cell5 to Cell8 the same way, and its CellTemperature12 and 34 feed the
			// Cell56 and Cell78 curves.
			_PointPairLists[CurveTag.Cell2].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[1]);
			_PointPairLists[CurveTag.Cell3].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[2]);
			_PointPairLists[CurveTag.Cell4].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[3]);
			_PointPairLists[CurveTag.Cell12Temp].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperature12);
			_PointPairLists[CurveTag.Cell34Temp].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperature34);
			_PointPairLists[CurveTag.Bms1Temp].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[0]].BoardTemperature);

			// BMS 2
			_PointPairLists[CurveTag.Cell5].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[0]);
			_PointPairLists[CurveTag.Cell6].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[1]);
			_PointPairLists[CurveTag.Cell7].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[2]);
			_PointPairLists[CurveTag.Cell8].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[3]);
			_PointPairLists[CurveTag.Cell56Temp].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperature12);
			_PointPairLists[CurveTag.Cell78Temp].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperature34);
			_PointPairLists[CurveTag.Bms2Temp].Add(tick, Program.Pack.Bmses[Globals.Selected_Bmses[1]].BoardTemperature);

			// AxisChange recalculates the axis scales for the new points, and Refresh redraws the
			// control.
			_Zgc.AxisChange();
			_Zgc.Refresh();
		}

		public void UpdateTitle(string serialNo = null)
        {
			// With no serial number, for example before a pack is read, the title shows "N/A".
			if (serialNo == null) serialNo = "N/A";
			_Zgc.GraphPane.Title.Text = string.Format("Data Graphing - Pack SN: {0}, PC: {1}", serialNo, Environment.MachineName);
			_Zgc.Refresh();
        }

		private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
		{
			// Gives the hover text for a point, with Y to two decimals, e.g. "Current = 12.35,
			// Seconds = 7".
			return string.Format("{0} = {1:0.00}, Seconds = {2}", curve.Label.Text, curve[iPt].Y, curve[iPt].X);
		}

		/// <summary>
		/// Build appends curves and axes to the pane, so it must run only once. The constructor
		/// already calls it.
		/// </summary>
		public void Build()
		{
			_Zgc.PointValueEvent += new ZedGraphControl.PointValueHandler(OnPointValueEvent);

			// The legend is hidden, so the hover text is the way to tell which curve a point
			// belongs to.
			_Zgc.GraphPane.Legend.IsVisible = false;
			_Zgc.GraphPane.YAxisList[0].Scale.LabelGap = 0;
			_Zgc.GraphPane.Y2AxisList[0].Scale.LabelGap = 0;

			_Zgc.IsZoomOnMouseCenter = true;
			_Zgc.IsEnableZoom = true;

			_Zgc.GraphPane.XAxis.Title.Text = "Seconds";

			// The temperature curves below set no YAxisIndex, so they use this default axis at
			// index 0, scaled 60 to 144.
			_Zgc.GraphPane.YAxis.IsVisible = false;
			_Zgc.GraphPane.YAxis.Title.Text = "Temperature, F";
			_Zgc.GraphPane.YAxis.Scale.Min = 60;
			_Zgc.GraphPane.YAxis.Scale.Max = 144;
			_Zgc.GraphPane.YAxis.Scale.FontSpec.FontColor = Color.Turquoise;
			_Zgc.GraphPane.YAxis.Title.FontSpec.FontColor = Color.Turquoise;
			_Zgc.GraphPane.YAxis.MajorTic.IsOpposite = false;
			_Zgc.GraphPane.YAxis.MinorTic.IsOpposite = false;
			_Zgc.GraphPane.YAxis.Scale.Align = AlignP.Inside;
			_Zgc.GraphPane.YAxis.MajorGrid.IsZeroLine = false;

			// BCM
			LineItem bcmTemperatureCurve = _Zgc.GraphPane.AddCurve("BCM Temperature", _PointPairLists[CurveTag.BcmTemp], Color.Black, SymbolType.Star);
			bcmTemperatureCurve.Line.Width = 2f;
			bcmTemperatureCurve.Tag = CurveTag.BcmTemp;

			_Zgc.GraphPane.AddCurve("Cell 1 & 2 Temperature", _PointPairLists[CurveTag.Cell12Temp], Color.Indigo, SymbolType.Star).Tag        = CurveTag.Cell12Temp;
			_Zgc.GraphPane.AddCurve("Cell 3 & 4 Temperature", _PointPairLists[CurveTag.Cell34Temp], Color.Indigo, SymbolType.Star).Tag        = CurveTag.Cell34Temp;
			_Zgc.GraphPane.AddCurve("BMS 1 Temperature", _PointPairLists[CurveTag.Bms1Temp],        Color.Turquoise, SymbolType.Star).Tag      = CurveTag.Bms1Temp;
			_Zgc.GraphPane.AddCurve("Cell 5 & 6 Temperature", _PointPairLists[CurveTag.Cell56Temp], Color.LightBlue, SymbolType.Star).Tag     = CurveTag.Cell56Temp;
			_Zgc.GraphPane.AddCurve("Cell 7 & 8 Temperature", _PointPairLists[CurveTag.Cell78Temp], Color.LightBlue, SymbolType.Star).Tag     = CurveTag.Cell78Temp;
			_Zgc.GraphPane.AddCurve("BMS 2 Temperature", _PointPairLists[CurveTag.Bms2Temp],        Color.Turquoise, SymbolType.Star).Tag      = CurveTag.Bms2Temp;

			_Zgc.GraphPane.Y2Axis.IsVisible = false;
			_Zgc.GraphPane.Y2Axis.Title.Text = "Current, A";
			_Zgc.GraphPane.Y2Axis.Scale.Min = -145;
			_Zgc.GraphPane.Y2Axis.Scale.Max = 80;
			_Zgc.GraphPane.Y2Axis.Scale.FontSpec.FontColor = Color.LightGreen;
			_Zgc.GraphPane.Y2Axis.Title.FontSpec.FontColor = Color.LightGreen;
			_Zgc.GraphPane.Y2Axis.MajorTic.IsOpposite = false;
			_Zgc.GraphPane.Y2Axis.MinorTic.IsOpposite = false;
			_Zgc.GraphPane.Y2Axis.Scale.Align = AlignP.Inside;
			_Zgc.GraphPane.Y2Axis.MajorGrid.IsZeroLine = false;
			// Only the current curve is put on Y2, which runs from -145 to 80 so that negative
			// current stays in view.
			CurveItem currentCurve = _Zgc.GraphPane.AddCurve("Current", _PointPairLists[CurveTag.Current], Color.LightGreen, SymbolType.Star);
			currentCurve.IsY2Axis = true;
			currentCurve.Tag = CurveTag.Current;

			// AmpHour
			Y3Axis.IsVisible = false;
			// YAxisIndex counts positions in YAxisList. The default axis is 0, so Y3 to Y6 land at
			// 1 to 4 in the order they are added here, and changing that order would move curves
			// onto the wrong scale.
			_Zgc.GraphPane.YAxisList.Add(Y3Axis);
			Y3Axis.Scale.FontSpec.FontColor = Color.DarkGoldenrod;
			Y3Axis.Title.FontSpec.FontColor = Color.DarkGoldenrod;
			Y3Axis.Color = Color.Blue;
			Y3Axis.MajorTic.IsInside = false;
			Y3Axis.MinorTic.IsInside = false;
			Y3Axis.MajorTic.IsOpposite = false;
			Y3Axis.MinorTic.IsOpposite = false;
			Y3Axis.Scale.Min = 0;
			Y3Axis.Scale.Max = 200;
			Y3Axis.Scale.Align = AlignP.Inside;
			Y3Axis.MajorGrid.IsZeroLine = false;
			CurveItem ampHourCurve = _Zgc.GraphPane.AddCurve("AmpHour", _PointPairLists[CurveTag.AmpHours], Color.DarkGoldenrod, SymbolType.Star);
			ampHourCurve.YAxisIndex = 1;
			ampHourCurve.Tag = CurveTag.AmpHours;

			// Contactor
			Y4Axis.IsVisible = false;
			_Zgc.GraphPane.YAxisList.Add(Y4Axis);
			Y4Axis.Scale.FontSpec.FontColor = Color.Gray;
			Y4Axis.Title.FontSpec.FontColor = Color.Gray;
			Y4Axis.Color = Color.Purple;
			Y4Axis.MajorTic.IsInside = false;
			Y4Axis.MinorTic.IsInside = false;
			Y4Axis.MajorTic.IsOpposite = false;
			Y4Axis.MinorTic.IsOpposite = false;
			// The range -0.5 to 4.0 keeps the 0 and 1 contactor values in the lower part of the
			// plot.
			Y4Axis.Scale.Min = -0.5;
			Y4Axis.Scale.Max = 4.0;
			Y4Axis.Scale.Align = AlignP.Inside;
			Y4Axis.MajorGrid.IsZeroLine = false;
			CurveItem contactorCurve = _Zgc.GraphPane.AddCurve("Contactor", _PointPairLists[CurveTag.Contactor], Color.LightGray, SymbolType.Star);
			contactorCurve.YAxisIndex = 2;
			contactorCurve.Tag = CurveTag.Contactor;

			// SOC
			Y5Axis.IsVisible = false;
			_Zgc.GraphPane.YAxisList.Add(Y5Axis);
			Y5Axis.Scale.FontSpec.FontColor = Color.Orange;
			Y5Axis.Title.FontSpec.FontColor = Color.Orange;
			Y5Axis.Color = Color.Orange;
			Y5Axis.MajorTic.IsInside = false;
			Y5Axis.MinorTic.IsInside = false;
			Y5Axis.MajorTic.IsOpposite = false;
			Y5Axis.MinorTic.IsOpposite = false;
			Y5Axis.Scale.Min = 0;
			Y5Axis.Scale.Max = 100;
			Y5Axis.Scale.Align = AlignP.Inside;
			Y5Axis.MajorGrid.IsZeroLine = false;
			CurveItem socCurve = _Zgc.GraphPane.AddCurve("SOC", _PointPairLists[CurveTag.Soc], Color.Orange, SymbolType.Star);
			socCurve.YAxisIndex = 3;
			socCurve.Tag = CurveTag.Soc;

			// Voltages
			Y6Axis.IsVisible = false;
			_Zgc.GraphPane.YAxisList.Add(Y6Axis);
			Y6Axis.Scale.FontSpec.FontColor = Color.Violet;
			Y6Axis.Title.FontSpec.FontColor = Color.Violet;
			Y6Axis.Color = Color.LightPink;
			Y6Axis.MajorTic.IsInside = false;
			Y6Axis.MinorTic.IsInside = false;
			Y6Axis.MajorTic.IsOpposite = false;
			Y6Axis.MinorTic.IsOpposite = false;
			// All eight cell voltage curves share this axis at index 4, scaled 2.7 to 3.7.
			Y6Axis.Scale.Min = 2.7;
			Y6Axis.Scale.Max = 3.7;
			Y6Axis.Scale.Align = AlignP.Inside;
			Y6Axis.MajorGrid.IsZeroLine = false;
			CurveItem cell1Curve = _Zgc.GraphPane.AddCurve("Cell 1", _PointPairLists[CurveTag.Cell1], Color.Violet, SymbolType.Star);
			cell1Curve.YAxisIndex = 4;
			cell1Curve.Tag = CurveTag.Cell1;
			CurveItem cell2Curve = _Zgc.GraphPane.AddCurve("Cell 2", _PointPairLists[CurveTag.Cell2], Color.Violet, SymbolType.Star);
			cell2Curve.YAxisIndex = 4;
			cell2Curve.Tag = CurveTag.Cell2;
			CurveItem cell3Curve = _Zgc.GraphPane.AddCurve("Cell 3", _PointPairLists[CurveTag.Cell3], Color.Violet, SymbolType.Star);
			cell3Curve.YAxisIndex = 4;
			cell3Curve.Tag = CurveTag.Cell3;
			CurveItem cell4Curve = _Zgc.GraphPane.AddCurve("Cell 4", _PointPairLists[CurveTag.Cell4], Color.Violet, SymbolType.Star);
			cell4Curve.YAxisIndex = 4;
			cell4Curve.Tag = CurveTag.Cell4;

			CurveItem cell5Curve = _Zgc.GraphPane.AddCurve("Cell 5", _PointPairLists[CurveTag.Cell5], Color.DarkViolet, SymbolType.Star);
			cell5Curve.YAxisIndex = 4;
			cell5Curve.Tag = CurveTag.Cell5;
			CurveItem cell6Curve = _Zgc.GraphPane.AddCurve("Cell 6", _PointPairLists[CurveTag.Cell6], Color.DarkViolet, SymbolType.Star);
			cell6Curve.YAxisIndex = 4;
			cell6Curve.Tag = CurveTag.Cell6;
			CurveItem cell7Curve = _Zgc.GraphPane.AddCurve("Cell 7", _PointPairLists[CurveTag.Cell7], Color.DarkViolet, SymbolType.Star);
			cell7Curve.YAxisIndex = 4;
			cell7Curve.Tag = CurveTag.Cell7;
			CurveItem cell8Curve = _Zgc.GraphPane.AddCurve("Cell 8", _PointPairLists[CurveTag.Cell8], Color.DarkViolet, SymbolType.Star);
			cell8Curve.YAxisIndex = 4;
			cell8Curve.Tag = CurveTag.Cell8;
		}

		public void Save(string path)
		{
			// The timestamp stays in the title after saving, until UpdateTitle or Plot writes the
			// title again.
			_Zgc.GraphPane.Title.Text += ", " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt");

			// Remember the state of the Visible flags 
			Dictionary<CurveTag, bool> tempDict = new Dictionary<CurveTag, bool>();
			foreach (CurveItem curveItem in _Zgc.GraphPane.CurveList)
			{
				// Visibility is keyed by tag, which works because every curve Build adds has its
				// own tag.
				tempDict[(CurveTag)curveItem.Tag] = curveItem.IsVisible;
				curveItem.IsVisible = true;
			}

			// The image is taken at full zoom with all curves shown. Visibility is put back
			// afterwards, but the zoom is not restored.
			_Zgc.ZoomOutAll(_Zgc.GraphPane);
			using (Image image = _Zgc.GetImage())
				image.Save(path);

			// Restore the state of the Visible flags
			foreach (CurveItem curveItem in _Zgc.GraphPane.CurveList)
			{
				curveItem.IsVisible = tempDict[(CurveTag)curveItem.Tag];
			}

			_Zgc.Refresh();
		}

		private string GetSerialNumberByFileName(string path)
        {
			string filename = Path.GetFileNameWithoutExtension(path);
			// Everything from index 11 on is returned, so a 15-character name gives its last 4
			// characters, and any name shorter than 12 gives null.
			if (filename.Length < 12) return null;
			return filename.Substring(11);
		}

		public void Clear()
		{
			// The timer is stopped first so that no tick adds points while the lists are emptied.
			// The graph then stays empty until Plot starts it again.
			_DataGraphTimer.Stop();
			foreach (PointPairList pointPairList in _PointPairLists.Values)
			{
				// TrimExcess gives back the memory left over from a long run.
				pointPairList.Clear();
				pointPairList.TrimExcess();
			}
			_Zgc.Refresh();
		}
	}
}
