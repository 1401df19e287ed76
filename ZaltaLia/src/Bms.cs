using System;
using System.Collections.ObjectModel;
using Peak.Can.Basic;

namespace ZaltaLia
{
    /// <summary>
    /// Handles Receiving and decoding BMS messages
    /// And stores all the data in class properties
    /// </summary>
    public class Bms
    {

        #region Events
        /// <summary>
        /// Signature for the completion callback; the byte passed is the response code of the
        /// finished command.
        /// </summary>
        public delegate void CommandCompletedDelegate(byte responseCode);
        /// <summary>
        /// Notifies UI when new data is available.
        /// </summary>
        public CommandCompletedDelegate CommandCompleted;
        #endregion

        /// <summary>
        /// Storing Cell Temperature histogram values
        /// </summary>
        public ObservableList<Tuple<int, int, uint>> CellTemperatureHistogram { get; set; }

        #region Public Variables

        /// <summary>
        /// Duration between first and last message of the packet
        /// </summary>
        public double TimeSpan { get; set; }

        /// <summary>
        /// Number of counts in LastMessage
        /// </summary>
        public double LastMessageTimestamp { get; set; }

        /// <summary>
        /// Number of messages Recevied
        /// </summary>
        public double MessagesCount { get; set; }

        /// <summary>
        /// Individual Cell Voltage in Volts
        /// </summary>
        public ObservableCollection<Double> Cells { get; private set; }

        /// <summary>
        /// Cell Temperataure in degree celcius 12
        /// </summary>
        public int CellTemperature12 { get; set; }

        /// <summary>
        /// Cell Temperataure in degree celcius 34
        /// </summary>
        public int CellTemperature34 { get; set; }

        /// <summary>
        /// Cell Temperataure in degree celcius 1
        /// </summary>
        public int CellTemperature1 { get; set; }

        /// <summary>
        /// Cell Temperataure in degree celcius 2
        /// </summary>
        public int CellTemperature2 { get; set; }

        /// <summary>
        /// Cell Temperataure in degree celcius 3
        /// </summary>
        public int CellTemperature3 { get; set; }

        /// <summary>
        /// Cell Temperataure in degree celcius 4
        /// </summary>
        public int CellTemperature4 { get; set; }

        /// <summary>
        /// Shunt flags of individual cell balance bit
        /// </summary>
        public ObservableCollection<Boolean> ShuntFlags { get; set; }

        /// <summary>
        /// Battery Current in Ampere
        /// </summary>
        public int Current { get; set; }

        /// <summary>
        /// Temperature near battery in degree celcius
        /// </summary>
        public int BoardTemperature { get; set; }

        /// <summary>
        /// Calibration values per cell
        /// </summary>
        public ObservableCollection<sbyte> CalValues { get; set; }

        /// <summary>
        /// Storing Cell Voltages histogram values
        /// </summary>
        public ObservableList<Tuple<int, double, uint>> CellVoltageHistogram { get; set; }

        /// <summary>
        /// Second voltage histogram series; its tuple carries a double as the third element where
        /// CellVoltageHistogram carries a uint count.
        /// </summary>
        public ObservableList<Tuple<int, int, double>> CellVoltageHistogram2 { get; set; }

        /// <summary>
        /// Calculated Shunt current values
        /// </summary>
        public ObservableCollection<double> ShuntValues { get; set; }


        /// <summary>
        /// Thermistor B and R values for the two temperature inputs, held as raw integers with no
        /// unit conversion here.
        /// </summary>
        public int Therm1BValue { get; set; }
        public int Therm2BValue { get; set; }
        public int Therm1RValue { get; set; }
        public int Therm2RValue { get; set; }
        #endregion

        #region Status Diag Object
        /// <summary>
        /// Check if Firmware is Sleeping or Active
        /// </summary>
        public bool IsSleeping { get; set; }

        /// <summary>
        /// Firmware Version of the BMS
        /// </summary>
        public UInt32 FirmwareVersion { get; set; }

        /// <summary>
        /// Number of times it was reset by Watchdog
        /// </summary>
        public int ResetsCount { get; set; }

        /// <summary>
        /// Display Temperature or Current without Negative
        /// </summary>
        public bool DisplayTemperature { get; set; }

        /// <summary>
        /// Is Data being Displayed Flipped
        /// </summary>
        public bool IsFlipped { get; set; }

        /// <summary>
        /// Heart beat message Off time in minutes
        /// </summary>
        public int HeartBeatOffTime { get; set; }          
        
        /// <summary>
        /// Percentage of the duty cycle of shunts
        /// </summary>
        public int DutyCyclePercent { get; set; }

        /// <summary>
        /// Number of cells connected to the BMS
        /// </summary>
        public int CellsCount { get; set; }

        /// <summary>
        /// Display OFF time in minutes
        /// </summary>
        public int DisplayOffTime { get; set; }

        /// <summary>
        /// Max temperature to display on LCD screen
        /// </summary>
        public int MaxDisplayTemperature { get; set; }

        /// <summary>
        /// GUID of the BMS
        /// </summary>
        public UInt32 Guid { get; set; }

        /// <summary>
        /// Communication baud rate
        /// </summary>
        public int BaudRate { get; set; }
        #endregion

        #region Settings Diag Object

        /// <summary>
        /// Base Can ID of the BMS
        /// </summary>
        public int CanFormat { get; set; }

        /// <summary>
        /// Can ID of the BMS
        /// </summary>
        public int GlobalCanId { get; set; }

        /// <summary>
        /// Data rate setting kept beside the CAN format and ID; stored as a plain int with no range
        /// check.
        /// </summary>
        public int CanDataRate { get; set; }
        #endregion

        #region AdvanceSettings Diag Object

        /// <summary>
        /// Maximum Cell Voltages collection
        /// </summary>
        public ObservableCollection<Double> MaxVoltages { get; set; }

        /// <summary>
        /// Minimum Cell Voltages collection
        /// </summary>
        public ObservableCollection<Double> MinVoltages { get; set; }

        /// <summary>
        /// Maximum Cell Temperature collection
        /// </summary>
        public ObservableCollection<Double> MaxTemperatures { get; set; }

        /// <summary>
        /// Minimum Cell Temperature collection
        /// </summary>
        public ObservableCollection<Double> MinTemperatures { get; set; }

        /// <summary>
        /// Connected Bms Node ID
        /// </summary>
        public uint Id { get; set; }

        #endregion

        /// <summary>
        /// Per-cell elapsed time in seconds, read by GetUpTime; sized to four entries by the
        /// constructor.
        /// </summary>
        public ObservableCollection<uint> CellTimeSeconds { get; set; }

        #region Constructors
        /// <summary>
        /// Constructur of Bmssettings to initialise collections
        /// </summary>
        public Bms()
        {
            // Every per-cell collection is created with four zeroed slots so indexers 0 to 3 work
            // before any frame is decoded; temperature limit lists hold two.
            CellTemperatureHistogram = new ObservableList<Tuple<int, int, uint>>();
            // Cells has a private setter, so callers update entries in place rather than swapping
            // the collection, which keeps UI bindings attached.
            Cells = new ObservableCollection<double>(new double[4]);
            ShuntFlags = new ObservableCollection<Boolean>(new Boolean[4]);
            CalValues = new ObservableCollection<sbyte>(new sbyte[4]);
            CellVoltageHistogram = new ObservableList<Tuple<int, double, uint>>();
            CellVoltageHistogram2 = new ObservableList<Tuple<int, int, double>>();
            ShuntValues = new ObservableCollection<double>(new double[4]);
            MaxVoltages = new ObservableCollection<double>(new double[4]);
            MinVoltages = new ObservableCollection<double>(new double[4]);
            MaxTemperatures = new ObservableCollection<double>(new double[2]);
            MinTemperatures = new ObservableCollection<double>(new double[2]);
            CellTimeSeconds = new ObservableCollection<uint>(new uint[4]);
        }
        #endregion

        /// <summary>
        /// Clear the observable collection items
        /// </summary>
        public void ClearCollections()
        {
            // Only the two histograms are cleared; per-cell collections keep their four slots and
            // last values.
            CellVoltageHistogram.Clear();
            CellTemperatureHistogram.Clear();
        }

        /// <summary>
        /// Formats a cell's seconds counter as days, hours, minutes and seconds; cell must be 0 to
        /// 3 or the indexer throws.
        /// </summary>
        public string GetUpTime(int cell)
        {
            uint Days, Hours, Minutes;
            uint Seconds = 0;
            // Integer division peels off each unit in turn, for example 90061 s gives 1d 1h 1m 1s.
            Days = CellTimeSeconds[cell] / 86400;
            Hours = (CellTimeSeconds[cell] - (Days * 86400)) / 3600;
            Minutes = (CellTimeSeconds[cell] - (Days * 86400) - (Hours * 3600)) / 60;
            Seconds = CellTimeSeconds[cell] - (Days * 86400) - (Hours * 3600) - (Minutes * 60);
            return (Days.ToString() + "d " + Hours.ToString() + "h " + Minutes.ToString() + "m " + Seconds.ToString() + "s ");
        }
    }
}
