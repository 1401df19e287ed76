/*
 * Builds a service report for the connected pack on a background thread. The constructor wires a
 * BackgroundWorker, SaveData starts it, OnDataLoggerDoWork does the work, and
 * OnDataLoggerRunWorkerCompleted shows any failure in a message box. The work runs eight sections
 * in a fixed order. Each reads from the shared Program.Pack and Globals.Selected_Bmses, formats
 * text into a StringBuilder and writes it as one event through its own named NLog logger, tagged
 * with the serial number. Each section then adds a file name resolved from a shared variables
 * dictionary to a list, which is zipped last, and a failing section logs the detail and stops the
 * save with a short message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using NLog;
using NLog.Fluent;
using ZaltaLia;
using NLog.Config;

namespace LiftPackMonitor
{
    /// <summary>
    /// Writes the controller settings, cell readings and histograms through separate NLog loggers,
    /// then zips the resulting files into one report per serial number.
    /// </summary>
    public class PackLog
    {
        /// <summary>
        /// Static, so every PackLog instance sends its failure details to the same
        /// ApplicationLogger; only the exceptions caught in the sections below are written here,
        /// while the user sees a shorter message.
        /// </summary>
        private static Logger _Logger = LogManager.GetLogger("ApplicationLogger");
        /// <summary>
        /// Each instance owns one worker, so the busy check in RunWorkerAsync only stops
        /// overlapping saves on the same instance; two PackLog objects each have their own worker
        /// and can save at the same time.
        /// </summary>
        private BackgroundWorker _DataLoggerWorker = new BackgroundWorker();

        public PackLog()
        {
            // Handlers are attached once, in the constructor, so every save started by SaveData
            // runs this same DoWork and completion pair; attaching them again elsewhere would run
            // the work twice per save.
            _DataLoggerWorker.DoWork += new DoWorkEventHandler(OnDataLoggerDoWork);
            // When SaveData is called from the Windows Forms UI thread, BackgroundWorker raises
            // RunWorkerCompleted back on that thread, which lets the handler show a MessageBox
            // directly.
            _DataLoggerWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnDataLoggerRunWorkerCompleted);
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if a save is still running, so a second
        /// call before the first finishes fails instead of queuing.
        /// </summary>
        public void SaveData()
        {
            // Returns at once and gives the caller no result; the report is built on a thread-pool
            // thread, so success is silent and a failure shows up only through the completion
            // handler.
            _DataLoggerWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Shows the user why a save failed; a section's exception arrives here as Error.
        /// </summary>
        void OnDataLoggerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is null on success, so nothing is shown then. After a section fails, Error is
            // the new Exception that section threw, so its Message is only the short section text
            // and the cause is in the application log. A failure before the first section, such as
            // during the reload, arrives with its own message.
            if (e.Error != null)
            {
                // The box is modal and holds the thread that raised the event until the user
                // closes it.
                MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on a worker thread. An exception thrown here ends the save and reaches
        /// RunWorkerCompleted as its Error.
        /// </summary>
        void OnDataLoggerDoWork(object sender, DoWorkEventArgs e)
        {
            // Holds each section's resolved file path in the order the sections run; Helpers.Zip
            // receives this list at the end.
            var logFiles = new List<string>();
            // Created fresh on every run, so it holds only what this run adds, which here is the
            // single SerialNumber entry.
            var variables = new Dictionary<string, string>();

            // Reloading the configuration first makes each report pick up the current NLog.config,
            // and ReconfigExistingLoggers rebinds the named loggers fetched below to the new
            // targets.
            LogManager.Configuration = LogManager.Configuration.Reload();
            // If no configuration is loaded, LogManager.Configuration is null and the Reload call
            // above throws NullReferenceException, which ends the save before any section runs and
            // reaches the completion handler as its Error.
            LogManager.ReconfigExistingLoggers();

            // The same dictionary fills the log file names and the zip path, so every file and the
            // report resolve from one serial number.
            if (!variables.ContainsKey("SerialNumber"))
            {
                // Read once at the start of the run, while each section reads SerialNo again for
                // its event property; the names built from this value match the files written only
                // while SerialNo stays the same during the save.
                variables.Add("SerialNumber", Program.Pack.Bcm.SerialNo);
            }

            #region Controller Settings Log

            try
            {
                // A named logger reaches a file only through a matching rule in the loaded
                // configuration; without one the event is discarded, yet the section still adds
                // the resolved name to logFiles.
                Logger cslLogger = LogManager.GetLogger("ControllerSettingsLogger");
                StringBuilder csLog = new StringBuilder();
                csLog.AppendLine("Controller Settings");
                csLog.AppendLine("-------------------");
                csLog.AppendFormat("Serial Number: {0}", Program.Pack.Bcm.SerialNo).AppendLine();
                csLog.AppendFormat("Firmware Version: {0}", Program.Pack.Bcm.FirmwareVersion.ToFirmwareString()).AppendLine();
                // X3 prints Id as uppercase hex padded to at least three digits: an Id of 1024
                // prints as 400, and 5 prints as 005.
                csLog.AppendFormat("CAN ID: {0:X3}", Program.Pack.Bcm.Id).AppendLine();
                csLog.AppendFormat("Baud Rate: {0}", Program.Pack.Bcm.BaudRate).AppendLine();
                csLog.AppendFormat("Pack Capacity: {0}", Program.Pack.Bcm.PackCapacity).AppendLine();
                csLog.AppendFormat("BMSes in Pack: {0}", Program.Pack.Bcm.BmsesCount).AppendLine();
                // This line always prints 0, whatever the pack holds.
                csLog.AppendFormat("Number of Parallel BMSes: {0}", 0).AppendLine();
                // X2 pads to two uppercase hex digits, so a start ID of 10 prints as 0A.
                csLog.AppendFormat("Set BMS Start ID: {0:X2}", Program.Pack.Bcm.BmsStartId).AppendLine();
                csLog.AppendFormat("Registration: {0}", Program.Pack.Bcm.RegistrationEnabled).AppendLine();
                csLog.AppendFormat("Parasitic Drain (mA): {0}", Program.Pack.Bcm.ParasiticDrain).AppendLine();
                // F2 rounds to two decimals, so 3.456 prints as 3.46; the other F2 fields below
                // round the same way.
                csLog.AppendFormat("Max Cell Voltage After Balancing: {0:F2}", Program.Pack.Bcm.HighestCellVoltage).AppendLine();
                csLog.AppendFormat("Min Cell Voltage After Balancing: {0:F2}", Program.Pack.Bcm.LowestCellVoltage).AppendLine();
                csLog.AppendFormat("Balance Cell Voltage: {0:F2}", Program.Pack.Bcm.BalanceCellVoltage).AppendLine();
                csLog.AppendFormat("100% SOC Cell Voltage: {0:F2}", Program.Pack.Bcm.Soc100PercentCellVoltage).AppendLine();
                csLog.AppendFormat("Warning Cell Voltage: {0:F2}", Program.Pack.Bcm.WarningCellVoltage).AppendLine();
                csLog.AppendFormat("0% SOC Cell Voltage: {0:F2}", Program.Pack.Bcm.SocZeroPercentCellVoltage).AppendLine();
                csLog.AppendFormat("Sensor Polarity: {0}", Program.Pack.Bcm.SensorPolarity).AppendLine();
                csLog.AppendFormat("Transducer Value: {0}", Program.Pack.Bcm.TransducerValue).AppendLine();
                // The stored value is already in whole amps (Pack divides the raw tenths by 10), so it
                // prints as the Admin tab shows it. For example, a raw 25 prints as 2.0.
                csLog.AppendFormat("Ignore Current Level: {0:F1}", Program.Pack.Bcm.IgnoreCurrentLevel).AppendLine();
                csLog.AppendFormat("State of Charge: {0}", Program.Pack.Bcm.StateOfCharge).AppendLine();
                // This is a second line labelled Pack Capacity, printing AmpHours with two
                // decimals and an Ah suffix, so the file holds two lines with that label.
                csLog.AppendFormat("Pack Capacity: {0:F2}Ah", Program.Pack.Bcm.AmpHours).AppendLine();
                // Selected_Bmses must hold at least two entries, and both must be valid keys or
                // indexes into Bmses; otherwise this section throws and no report is written.
                csLog.AppendFormat("BMSM CAN 400 Serial #: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[0]].Guid).AppendLine();
                // Entry 0 of Selected_Bmses feeds every 400 line and entry 1 every 401 line, both
                // here and in the histogram sections further down.
                csLog.AppendFormat("BMSM CAN 400 Firmware #: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[0]].FirmwareVersion.ToFirmwareString()).AppendLine();
                csLog.AppendFormat("BMSM CAN 401 Serial #: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[1]].Guid).AppendLine();
                csLog.AppendFormat("BMSM CAN 401 Firmware # {0}", Program.Pack.Bmses[Globals.Selected_Bmses[1]].FirmwareVersion.ToFirmwareString()).AppendLine();
                csLog.AppendFormat("BCM CAN 450 Serial #: {0}", Program.Pack.Bcm.SerialNo).AppendLine();
                csLog.AppendFormat("BCM CAN 450 Firmware #: {0}", Program.Pack.Bcm.FirmwareVersion.ToFirmwareString()).AppendLine();
                // Each offsets line needs at least four CalValues on that module; the four values
                // are joined with single spaces, so values 1, 2, 3 and 4 print as 1 2 3 4.
                csLog.AppendFormat("BMS 400 offsets: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[0]].CalValues[0].ToString() + " "
                                                                              + Program.Pack.Bmses[Globals.Selected_Bmses[0]].CalValues[1].ToString() + " "
                                                                              + Program.Pack.Bmses[Globals.Selected_Bmses[0]].CalValues[2].ToString() + " "
                                                                              + Program.Pack.Bmses[Globals.Selected_Bmses[0]].CalValues[3].ToString()).AppendLine();
                csLog.AppendFormat("BMS 401 offsets: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[1]].CalValues[0].ToString() + " "
                                                                 + Program.Pack.Bmses[Globals.Selected_Bmses[1]].CalValues[1].ToString() + " "
                                                                 + Program.Pack.Bmses[Globals.Selected_Bmses[1]].CalValues[2].ToString() + " "
                                                                 + Program.Pack.Bmses[Globals.Selected_Bmses[1]].CalValues[3].ToString()).AppendLine();
                csLog.AppendFormat("Shunt Drain (mA): {0}", Program.Pack.Bcm.ShuntValue).AppendLine();
                // ShuntValues here and Cells below are read at indexes 0 to 3, so an array or list
                // with fewer than four entries throws and the whole save fails with the Controller
                // Settings message.
                csLog.AppendFormat("CAN ID 400 Shunt Voltage: {0:F2} {1:F2} {2:F2} {3:F2}",
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].ShuntValues[0],
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].ShuntValues[1],
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].ShuntValues[2],
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].ShuntValues[3]).AppendLine();
                csLog.AppendFormat("CAN ID 400 Shunt Duty Cycle: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[0]].DutyCyclePercent).AppendLine();
                csLog.AppendFormat("CAN ID 400 Baud Rate: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[0]].BaudRate).AppendLine();
                csLog.AppendFormat("CAN ID 400 Can Format: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[0]].CanFormat).AppendLine();
                csLog.AppendFormat("CAN ID 401 Shunt Voltage: {0:F2} {1:F2} {2:F2} {3:F2}",
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].ShuntValues[0],
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].ShuntValues[1],
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].ShuntValues[2],
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].ShuntValues[3]).AppendLine();
                csLog.AppendFormat("CAN ID 401 Shunt Duty Cycle: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[1]].DutyCyclePercent).AppendLine();
                csLog.AppendFormat("CAN ID 401 Baud Rate: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[1]].BaudRate).AppendLine();
                csLog.AppendFormat("CAN ID 401 Can Format: {0}", Program.Pack.Bmses[Globals.Selected_Bmses[1]].CanFormat).AppendLine();
                csLog.AppendFormat("Cell Voltages 400: {0:F2} {1:F2} {2:F2} {3:F2}",
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[0],
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[1],
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[2],
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].Cells[3]).AppendLine();
                // Temperatures print with no format specifier and a literal F after each, so a
                // value of 77 prints as 77F; the third field is the board temperature, not a cell.
                csLog.AppendFormat("Cell Temps 400: {0}F {1}F {2}F",
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperature12,
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperature34,
                               Program.Pack.Bmses[Globals.Selected_Bmses[0]].BoardTemperature).AppendLine();
                csLog.AppendFormat("Cell Voltages 401: {0:F2} {1:F2} {2:F2} {3:F2}",
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[0],
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[1],
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[2],
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].Cells[3]).AppendLine();
                csLog.AppendFormat("Cell Temps 401: {0}F {1}F {2}F",
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperature12,
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperature34,
                               Program.Pack.Bmses[Globals.Selected_Bmses[1]].BoardTemperature).AppendLine();
                // The SerialNumber property is set on each event; the file name rebuilt below from
                // the same serial must match the path the NLog target writes to, or the zip lists
                // a file that does not exist.
                cslLogger.Info().Message(csLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                // The Contains check keeps a path out of the list twice if two logs resolve to the
                // same file.
                string csl = Helpers.GetNLogFileName("ControllerSettingsLog", variables);

                // Contains compares strings ordinally, so two paths that differ only in letter
                // case would both be listed.
                if (!logFiles.Contains(csl))
                {
                    logFiles.Add(csl);
                }
            }
            catch (Exception ex)
            {
                // The exception object is logged here because the exception thrown next carries no
                // inner exception, so this log entry is the only record of the cause.
                _Logger.Error(ex);
                // Each section rethrows with a short message after logging the detail, so the
                // first failing section stops all later sections and the zip.
                throw new Exception("Controller Settings cannot be saved.");
            }

            #endregion

            #region Current Histogram Log

            try
            {
                // Each section from here follows the same pattern as the one above: build the
                // text, write one event tagged with SerialNumber, resolve the file name from
                // variables and add it once to logFiles.
                Logger chLogger = LogManager.GetLogger("CurrentHistogramDataLogger");

                StringBuilder chLog = new StringBuilder();
                // Each row is written as a key, a tab and a count, one pair per line, which keeps
                // the file readable as tab-separated columns.
                Program.Pack.Bcm.CurrentHistogram.ForEach(t =>
                {
                    // A tuple (10, 5) becomes 10, a tab, 5 and the platform newline. An empty
                    // histogram gives an empty message, but an event is still written and the file
                    // is still listed, while a null histogram throws here and fails the section.
                    chLog.Append(string.Format("{0}\t{1}{2}", t.Item1, t.Item2, Environment.NewLine));
                });

                // The whole histogram goes out as one Info event, so a single entry in the file
                // carries every row.
                chLogger.Info().Message(chLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string chl = Helpers.GetNLogFileName("CurrentHistogramDataLog", variables);

                if (!logFiles.Contains(chl))
                {
                    logFiles.Add(chl);
                }
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                // A failure here leaves the Controller Settings event already written but stops
                // every later section and the zip.
                throw new Exception("Current Histogram Data cannot be saved.");
            }

            #endregion

            #region Temperature Histogram Log

            try
            {
                // This thLogger is a local of this block only; the Cell Temperature section
                // declares its own variable with the same name for a different logger.
                Logger thLogger = LogManager.GetLogger("TemperatureHistogramDataLogger");

                StringBuilder thLog = new StringBuilder();
                Program.Pack.Bcm.TemperatureHistogram.ForEach(t =>
                {
                    thLog.Append(string.Format("{0}\t{1}{2}", t.Item1, t.Item2, Environment.NewLine));
                });

                thLogger.Info().Message(thLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string thl = Helpers.GetNLogFileName("TemperatureHistogramDataLog", variables);

                if (!logFiles.Contains(thl))
                {
                    logFiles.Add(thl);
                }
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                throw new Exception("Temperature Histogram Data cannot be saved.");
            }

            #endregion

            #region SOC Histogram Log

            try
            {
                Logger shLogger = LogManager.GetLogger("SocHistogramDataLogger");

                StringBuilder shLog = new StringBuilder();
                // The charge rows come first and the discharge rows follow in the same file, with
                // no separator line between the two sets.
                Program.Pack.Bcm.SocChargeHistogram.ForEach(t =>
                {
                    shLog.Append(string.Format("{0}\t{1}{2}", t.Item1, t.Item2, Environment.NewLine));
                });
                // Runs after the charge loop has finished, so with 3 charge rows and 2 discharge
                // rows the message has 5 lines, and the first 3 come from charge.
                Program.Pack.Bcm.SocDischargeHistogram.ForEach(t =>
                {
                    shLog.Append(string.Format("{0}\t{1}{2}", t.Item1, t.Item2, Environment.NewLine));
                });

                shLogger.Info().Message(shLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string shl = Helpers.GetNLogFileName("SocHistogramDataLog", variables);

                if (!logFiles.Contains(shl))
                {
                    logFiles.Add(shl);
                }
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                throw new Exception("SOC Histogram Data cannot be saved.");
            }

            #endregion

            #region SOC Last 50 Log

            try
            {
                Logger slLogger = LogManager.GetLogger("SocLast50DataLogger");

                StringBuilder slLog = new StringBuilder();
                // Same two-part layout as the SOC section, taken from the last-50 charge and
                // discharge lists instead.
                Program.Pack.Bcm.SocLast50ChargeHistogram.ForEach(t =>
                {
                    slLog.Append(string.Format("{0}\t{1}{2}", t.Item1, t.Item2, Environment.NewLine));
                });
                Program.Pack.Bcm.SocLast50DischargeHistogram.ForEach(t =>
                {
                    slLog.Append(string.Format("{0}\t{1}{2}", t.Item1, t.Item2, Environment.NewLine));
                });

                slLogger.Info().Message(slLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string sll = Helpers.GetNLogFileName("SocLast50DataLog", variables);

                if (!logFiles.Contains(sll))
                {
                    logFiles.Add(sll);
                }
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                throw new Exception("SOC Last 50 Data cannot be saved.");
            }
            #endregion
            #region BMS 400 Voltage Histogram Log

            try
            {
                Logger vhLogger = LogManager.GetLogger("Bms400VoltageHistogramDataLogger");
                StringBuilder vhLog = new StringBuilder();
                // Reads the same Selected_Bmses[0] module as the 400 lines in Controller Settings;
                // its items need an Item3, which the row format below prints as the third field.
                Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellVoltageHistogram.ForEach(t =>
                {
                    // Voltage histogram rows carry three tab-separated fields, and the middle
                    // field always shows two decimals.
                    vhLog.Append(string.Format("{0}\t{1:0.00}\t{2}{3}", t.Item1, t.Item2, t.Item3, Environment.NewLine));
                });

                vhLogger.Info().Message(vhLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string vhl = Helpers.GetNLogFileName("Bms400VoltageHistogramDataLog", variables);

                if (!logFiles.Contains(vhl))
                {
                    logFiles.Add(vhl);
                }
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                throw new Exception("BMS 400 Voltage Histogram Data cannot be saved.");
            }

            #endregion
            #region BMS 401 Voltage Histogram Log

            try
            {
                Logger vhLogger = LogManager.GetLogger("Bms401VoltageHistogramDataLogger");
                StringBuilder vhLog = new StringBuilder();
                Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellVoltageHistogram.ForEach(t =>
                {
                    // With the 0.00 format, a middle value of 3 prints as 3.00 and 3.456 as 3.46,
                    // while the first and third fields use their default ToString.
                    vhLog.Append(string.Format("{0}\t{1:0.00}\t{2}{3}", t.Item1, t.Item2, t.Item3, Environment.NewLine));
                });

                vhLogger.Info().Message(vhLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string vhl = Helpers.GetNLogFileName("Bms401VoltageHistogramDataLog", variables);

                if (!logFiles.Contains(vhl))
                {
                    logFiles.Add(vhl);
                }
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                throw new Exception("BMS 401 Voltage Histogram Data cannot be saved.");
            }
            #endregion
            #region Cell Temperature Histogram Log

            try
            {
                // A new local, separate from the thLogger in the Temperature Histogram section,
                // bound to a different named logger.
                Logger thLogger = LogManager.GetLogger("CellTemperatureHistogramDataLogger");
                StringBuilder thLog = new StringBuilder();
                // Both modules' rows go into one file, module 400 first and then 401, without any
                // marker between them.
                Program.Pack.Bmses[Globals.Selected_Bmses[0]].CellTemperatureHistogram.ForEach(t =>
                {
                    thLog.Append(string.Format("{0}\t{1:0.00}\t{2}{3}", t.Item1, t.Item2, t.Item3, Environment.NewLine));
                });
                // Module 401 rows follow module 400 rows, so with 4 rows each, rows 1 to 4 come
                // from 400 and rows 5 to 8 from 401.
                Program.Pack.Bmses[Globals.Selected_Bmses[1]].CellTemperatureHistogram.ForEach(t =>
                {
                    thLog.Append(string.Format("{0}\t{1:0.00}\t{2}{3}", t.Item1, t.Item2, t.Item3, Environment.NewLine));
                });

                thLogger.Info().Message(thLog.ToString())
                .Property("SerialNumber", Program.Pack.Bcm.SerialNo)
                .Write();

                string thl = Helpers.GetNLogFileName("CellTemperatureHistogramDataLog", variables);

                if (!logFiles.Contains(thl))
                {
                    // This is the last name added; when all eight names differ, logFiles holds
                    // them in section order from Controller Settings to Cell Temperature, and that
                    // list is what gets zipped.
                    logFiles.Add(thl);
                }
            }
            catch (Exception ex)
            {
                // A failure in this last section still blocks the zip, even though the seven
                // earlier sections have already written their events.
                _Logger.Error(ex);
                throw new Exception("Cell Temperature Histogram Data cannot be saved.");
            }

            #endregion

            // The zip runs only when every section above succeeded, because any failure throws
            // before this point.
            Helpers.Zip(logFiles, Settings.PackReportZipPath(variables));
        }
    }
}
