using System;

namespace ZaltaLia
{
    /// <summary>
    /// Holds the decoded data of the pack controller (BCM), the twin of Bms.
    /// Every public property has a public setter and every collection is created by a property
    /// initializer, so ResetObject can snapshot and restore them.
    /// </summary>
    public class Bcm : ResetObject
    {
        #region Events
        /// <summary>
        /// Notifies UI when a command has completed; the byte passed is the response code.
        /// </summary>
        public Bms.CommandCompletedDelegate CommandCompleted;
        #endregion

        #region Identity
        /// <summary>
        /// Connected Bcm Node ID
        /// </summary>
        public uint Id { get; set; }

        /// <summary>
        /// Firmware Version of the BCM
        /// </summary>
        public UInt32 FirmwareVersion { get; set; }

        /// <summary>
        /// Serial number of the pack, as a decimal string
        /// </summary>
        public string SerialNo { get; set; } = Pack.DefaultSerialNo;

        /// <summary>
        /// Communication baud rate setting
        /// </summary>
        public int BaudRate { get; set; }

        /// <summary>
        /// Current time reported by the BCM, as text
        /// </summary>
        public string CurrentTime { get; set; }

        /// <summary>
        /// Current date reported by the BCM, as text
        /// </summary>
        public string CurrentDate { get; set; }
        #endregion

        #region Live Data
        /// <summary>
        /// Pack current in Ampere
        /// </summary>
        public float Current { get; set; }

        /// <summary>
        /// State of charge in percent
        /// </summary>
        public int StateOfCharge { get; set; }

        /// <summary>
        /// Amp hours
        /// </summary>
        public float AmpHours { get; set; }

        /// <summary>
        /// Watt hours
        /// </summary>
        public int WattHours { get; set; }

        /// <summary>
        /// Temperature of the BCM board
        /// </summary>
        public int BoardTemperature { get; set; }

        /// <summary>
        /// Pack voltage in Volts
        /// </summary>
        public float PackVoltage { get; set; }

        /// <summary>
        /// Time to charge value
        /// </summary>
        public int TimeToCharge { get; set; }

        /// <summary>
        /// Highest cell voltage in Volts
        /// </summary>
        public float HighestCellVoltage { get; set; }

        /// <summary>
        /// Index of the cell with the highest voltage
        /// </summary>
        public int HighestCellIndex { get; set; }

        /// <summary>
        /// Lowest cell voltage in Volts
        /// </summary>
        public float LowestCellVoltage { get; set; }

        /// <summary>
        /// Index of the cell with the lowest voltage
        /// </summary>
        public int LowestCellIndex { get; set; }

        /// <summary>
        /// Highest temperature
        /// </summary>
        public int HighestTemperatue { get; set; }

        /// <summary>
        /// ID of the thermistor with the highest temperature
        /// </summary>
        public int HighestTemperatureId { get; set; }

        /// <summary>
        /// Lowest temperature
        /// </summary>
        public int LowestTemperature { get; set; }

        /// <summary>
        /// ID of the thermistor with the lowest temperature
        /// </summary>
        public int LowestTemperatureId { get; set; }

        /// <summary>
        /// Shunt value
        /// </summary>
        public int ShuntValue { get; set; }

        /// <summary>
        /// Dynamic shunting state
        /// </summary>
        public int DynamicShuntingState { get; set; }

        /// <summary>
        /// Number of registered batteries
        /// </summary>
        public int RegisteredBatteries { get; set; }

        /// <summary>
        /// Total discharge amp hours
        /// </summary>
        public uint TotalDischargeAmpHours { get; set; }

        /// <summary>
        /// Total charge amp hours
        /// </summary>
        public uint TotalChargeAmpHours { get; set; }

        /// <summary>
        /// Charge input as raw ADC count
        /// </summary>
        public int ChargeInRawAdcCount { get; set; }

        /// <summary>
        /// Charge input in Volts
        /// </summary>
        public double ChargeInVolts { get; set; }
        #endregion

        #region Status Flags
        /// <summary>
        /// Cell high flag
        /// </summary>
        public bool IsCellHigh { get; set; }

        /// <summary>
        /// Cell over flag
        /// </summary>
        public bool IsCellOver { get; set; }

        /// <summary>
        /// Cells charged flag
        /// </summary>
        public bool IsCellCharged { get; set; }

        /// <summary>
        /// Cell drained flag
        /// </summary>
        public bool IsCellDrained { get; set; }

        /// <summary>
        /// Pack charged flag
        /// </summary>
        public bool IsCharged { get; set; }

        /// <summary>
        /// Cooldown flag
        /// </summary>
        public bool IsCooldown { get; set; }

        /// <summary>
        /// Charging flag
        /// </summary>
        public bool IsCharging { get; set; }

        /// <summary>
        /// Balance flag
        /// </summary>
        public bool IsBalance { get; set; }

        /// <summary>
        /// Pack in use flag
        /// </summary>
        public bool PackInUse { get; set; }

        /// <summary>
        /// Balancing required flag
        /// </summary>
        public bool BalancingRequired { get; set; }

        /// <summary>
        /// Current exceeded flag
        /// </summary>
        public bool CurrentExceeded { get; set; }

        /// <summary>
        /// Temperature exceeded flag
        /// </summary>
        public bool TemperatureExceeded { get; set; }

        /// <summary>
        /// Service required flag
        /// </summary>
        public bool ServiceRequired { get; set; }

        /// <summary>
        /// Charging required flag
        /// </summary>
        public bool ChargingRequired { get; set; }

        /// <summary>
        /// Whether AC is detected
        /// </summary>
        public bool IsAcDetected { get; set; }

        /// <summary>
        /// Discharge mode flag
        /// </summary>
        public bool IsDischargeMode { get; set; }

        /// <summary>
        /// States of the six LEDs
        /// </summary>
        public bool[] LedStates { get; set; } = new bool[6];
        #endregion

        #region Contactors and Relays
        /// <summary>
        /// Main contactor state
        /// </summary>
        public ContactorState MainContactorState { get; set; }

        /// <summary>
        /// Main contactor cycle count
        /// </summary>
        public uint MainContactorCycleCount { get; set; }

        /// <summary>
        /// Whether main contactor manual mode is enabled
        /// </summary>
        public bool MainContactorManualModeEnabled { get; set; }

        /// <summary>
        /// Charger contactor state
        /// </summary>
        public ContactorState ChargerContactorState { get; set; }

        /// <summary>
        /// Whether charger relay manual mode is enabled
        /// </summary>
        public bool ChargerRelayManualModeEnabled { get; set; }

        /// <summary>
        /// Controller relay state
        /// </summary>
        public ContactorState ControllerRelayState { get; set; }

        /// <summary>
        /// Controller relay setting
        /// </summary>
        public int ControllerRelay { get; set; }

        /// <summary>
        /// SOC level at which controller relay 2 turns off
        /// </summary>
        public int ControllerRelay2OffLevelSoc { get; set; }

        /// <summary>
        /// Crown charge relay setting
        /// </summary>
        public int CrownChargeRelay { get; set; }

        /// <summary>
        /// Contactor operation check state
        /// </summary>
        public State ContactorOpCheck { get; set; }

        /// <summary>
        /// Contactor operation check polarity
        /// </summary>
        public ContactorOpCheckPolarity ContactorOpCheckPolarity { get; set; }
        #endregion

        #region Cell Voltage Settings
        /// <summary>
        /// Max cell voltage during charge in Volts
        /// </summary>
        public double MaxCellVoltageCharge { get; set; }

        /// <summary>
        /// Min cell voltage in Volts
        /// </summary>
        public double MinCellVoltage { get; set; }

        /// <summary>
        /// Balance cell voltage in Volts
        /// </summary>
        public double BalanceCellVoltage { get; set; }

        /// <summary>
        /// Top off cell voltage in Volts
        /// </summary>
        public double SocTopOffCellVoltage { get; set; }

        /// <summary>
        /// 100% SOC cell voltage in Volts
        /// </summary>
        public double Soc100PercentCellVoltage { get; set; }

        /// <summary>
        /// 0% SOC cell voltage in Volts
        /// </summary>
        public double SocZeroPercentCellVoltage { get; set; }

        /// <summary>
        /// Warning cell voltage in Volts
        /// </summary>
        public double WarningCellVoltage { get; set; }

        /// <summary>
        /// Over discharge voltage in Volts
        /// </summary>
        public float OverDischargeVoltage { get; set; }

        /// <summary>
        /// Over discharge latch state
        /// </summary>
        public State OverDischargeLatch { get; set; }

        /// <summary>
        /// Over discharge timeout
        /// </summary>
        public int OverDischargeTimeout { get; set; }

        /// <summary>
        /// Latch zero SOC min cell voltage setting
        /// </summary>
        public int LatchZeroSocMinCellVoltage { get; set; }
        #endregion

        #region Shunt Settings
        /// <summary>
        /// Shunt high level
        /// </summary>
        public int ShuntHighLevel { get; set; }

        /// <summary>
        /// Shunt low level
        /// </summary>
        public int ShuntLowLevel { get; set; }

        /// <summary>
        /// Shunt range
        /// </summary>
        public int ShuntRange { get; set; }

        /// <summary>
        /// Shunt normal level
        /// </summary>
        public int ShuntNormalLevel { get; set; }

        /// <summary>
        /// Shunt offset
        /// </summary>
        public int ShuntOffset { get; set; }

        /// <summary>
        /// Shunt drain
        /// </summary>
        public int ShuntDrain { get; set; }

        /// <summary>
        /// Whether dynamic shunting mode is enabled
        /// </summary>
        public bool DynamicShuntingMode { get; set; }

        /// <summary>
        /// SOC at boot
        /// </summary>
        public int BootSoc { get; set; }
        #endregion

        #region Current Settings
        /// <summary>
        /// Over current limit on discharge
        /// </summary>
        public int OverCurrentDischarge { get; set; }

        /// <summary>
        /// Over current limit on charge
        /// </summary>
        public int OverCurrentCharge { get; set; }

        /// <summary>
        /// Soft short limit on discharge
        /// </summary>
        public int SoftShortDischarge { get; set; }

        /// <summary>
        /// Soft short limit on charge
        /// </summary>
        public int SoftShortCharge { get; set; }

        /// <summary>
        /// Ignore current level
        /// </summary>
        public int IgnoreCurrentLevel { get; set; }

        /// <summary>
        /// Current sensor type
        /// </summary>
        public CurrentSensor CurrentSensor { get; set; }

        /// <summary>
        /// Current sensor polarity
        /// </summary>
        public Polarity SensorPolarity { get; set; }

        /// <summary>
        /// Transducer value
        /// </summary>
        public int TransducerValue { get; set; }
        #endregion

        #region Pack Configuration
        /// <summary>
        /// Pack type
        /// </summary>
        public PackType PackType { get; set; }

        /// <summary>
        /// Pack capacity
        /// </summary>
        public uint PackCapacity { get; set; }

        /// <summary>
        /// Number of slave strings
        /// </summary>
        public int SlaveStrings { get; set; }

        /// <summary>
        /// Slave number
        /// </summary>
        public int SlaveNo { get; set; }

        /// <summary>
        /// Number of BMSes in the pack
        /// </summary>
        public int BmsesCount { get; set; }

        /// <summary>
        /// Number of BCMs
        /// </summary>
        public int BcmsCount { get; set; }

        /// <summary>
        /// BMS start ID
        /// </summary>
        public int BmsStartId { get; set; }

        /// <summary>
        /// Whether registration is enabled
        /// </summary>
        public bool RegistrationEnabled { get; set; }

        /// <summary>
        /// Parasitic drain
        /// </summary>
        public int ParasiticDrain { get; set; }

        /// <summary>
        /// Thermal calibration index
        /// </summary>
        public int ThermalCalibrationIndex { get; set; }
        #endregion

        #region Beeper and LEDs
        /// <summary>
        /// Beeps per second
        /// </summary>
        public int BeepsPerSecond { get; set; }

        /// <summary>
        /// Beeper duration in minutes
        /// </summary>
        public int BeeperDurationMinutes { get; set; }

        /// <summary>
        /// SOC level that triggers the beeper
        /// </summary>
        public int BeeperSOCTriggerLevel { get; set; }

        /// <summary>
        /// SOC trigger levels of the six LEDs in percent
        /// </summary>
        public int[] LedTriggerLevels { get; set; } = new int[6];
        #endregion

        #region Diagnostic Codes
        /// <summary>
        /// SOC diagnostic code
        /// </summary>
        public ushort DtcSoc { get; set; }

        /// <summary>
        /// Charge diagnostic code
        /// </summary>
        public ushort DtcChr { get; set; }

        /// <summary>
        /// Hardware diagnostic code
        /// </summary>
        public ushort DtcHrd { get; set; }

        /// <summary>
        /// Temperature diagnostic code
        /// </summary>
        public ushort DtcTmp { get; set; }

        /// <summary>
        /// Current diagnostic code
        /// </summary>
        public ushort DtcCur { get; set; }

        /// <summary>
        /// Voltage diagnostic code
        /// </summary>
        public ushort DtcVlt { get; set; }
        #endregion

        #region Histograms
        /// <summary>
        /// Current histogram values
        /// </summary>
        public ObservableList<Tuple<int, uint>> CurrentHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// Temperature histogram values
        /// </summary>
        public ObservableList<Tuple<int, uint>> TemperatureHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// SOC charge histogram values
        /// </summary>
        public ObservableList<Tuple<int, uint>> SocChargeHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// SOC discharge histogram values
        /// </summary>
        public ObservableList<Tuple<int, uint>> SocDischargeHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// SOC histogram values of the last 50 charges
        /// </summary>
        public ObservableList<Tuple<int, uint>> SocLast50ChargeHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// SOC histogram values of the last 50 discharges
        /// </summary>
        public ObservableList<Tuple<int, uint>> SocLast50DischargeHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// Last 50 times between charge and discharge
        /// </summary>
        public ObservableList<Tuple<int, uint>> SocLast50TimeBetweenChargeDischargeHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// Last 50 times between discharge and charge
        /// </summary>
        public ObservableList<Tuple<int, uint>> SocLast50TimeBetweenDischargeChargeHistogram { get; set; } = new ObservableList<Tuple<int, uint>>();

        /// <summary>
        /// Max time between discharge and charge
        /// </summary>
        public int MaxTimeBetweenDischargeCharge { get; set; }

        /// <summary>
        /// Temperature compensation table as index and value pairs
        /// </summary>
        public ObservableList<Tuple<int, int>> TemperatureCompensations { get; set; } = new ObservableList<Tuple<int, int>>();
        #endregion

        #region Quantum
        /// <summary>
        /// Quantum shunt times of the twelve cells
        /// </summary>
        public int[] QuantumShuntTimes { get; set; } = new int[12];

        /// <summary>
        /// Quantum state machine state
        /// </summary>
        public QuantumState QuantumState { get; set; }

        /// <summary>
        /// Quantum balancing state
        /// </summary>
        public State QuantumBalancing { get; set; }

        /// <summary>
        /// Quantum imbalance voltages in Volts
        /// </summary>
        public float[] QuantumImbalVoltages { get; set; } = new float[3];

        /// <summary>
        /// Quantum minutes
        /// </summary>
        public int[] QuantumMinutes { get; set; } = new int[3];

        /// <summary>
        /// Quantum time factors
        /// </summary>
        public float[] QuantumTimeFactor { get; set; } = new float[3];
        #endregion

        #region Heater
        /// <summary>
        /// Heater mode
        /// </summary>
        public HeaterMode HeaterMode { get; set; }

        /// <summary>
        /// Heater state, null until reported
        /// </summary>
        public HeaterState? HeaterState { get; set; }

        /// <summary>
        /// Heater turn on temperature
        /// </summary>
        public int HeaterOnTemperature { get; set; }

        /// <summary>
        /// Heater turn off temperature
        /// </summary>
        public int HeaterOffTemperature { get; set; }

        /// <summary>
        /// SOC at which the heater turns off
        /// </summary>
        public int HeaterOffSoc { get; set; }

        /// <summary>
        /// Heater turn on temperature while the charger is on
        /// </summary>
        public int ChargerOnHeaterOnTemperature { get; set; }

        /// <summary>
        /// Heater turn off temperature while the charger is on
        /// </summary>
        public int ChargerOnHeaterOffTemperature { get; set; }
        #endregion

        #region Temperature Settings
        /// <summary>
        /// Highest discharge temperature cutoff
        /// </summary>
        public int HighestDischargeTemperatureCutoff { get; set; }

        /// <summary>
        /// Highest discharge temperature chug
        /// </summary>
        public int HighestDischargeTemperatureChug { get; set; }

        /// <summary>
        /// Highest discharge temperature warning
        /// </summary>
        public int HighestDischargeTemperatureWarning { get; set; }

        /// <summary>
        /// Lowest discharge temperature cutoff
        /// </summary>
        public int LowestDischargeTemperatureCutoff { get; set; }

        /// <summary>
        /// Lowest discharge temperature chug
        /// </summary>
        public int LowestDischargeTemperatureChug { get; set; }

        /// <summary>
        /// Lowest discharge temperature warning
        /// </summary>
        public int LowestDischargeTemperatureWarning { get; set; }

        /// <summary>
        /// Highest charge temperature cutoff
        /// </summary>
        public int HighestChargeTemperatureCutoff { get; set; }

        /// <summary>
        /// Highest charge temperature chug
        /// </summary>
        public int HighestChargeTemperatureChug { get; set; }

        /// <summary>
        /// Highest charge temperature warning
        /// </summary>
        public int HighestChargeTemperatureWarning { get; set; }

        /// <summary>
        /// Lowest charge temperature cutoff
        /// </summary>
        public int LowestChargeTemperatureCutoff { get; set; }

        /// <summary>
        /// Lowest charge temperature chug
        /// </summary>
        public int LowestChargeTemperatureChug { get; set; }

        /// <summary>
        /// Lowest charge temperature warning
        /// </summary>
        public int LowestChargeTemperatureWarning { get; set; }

        /// <summary>
        /// Global temperature control state
        /// </summary>
        public State TemperatureControlState { get; set; }

        /// <summary>
        /// Temperature control state on discharge
        /// </summary>
        public State TemperatureControlStateDischarge { get; set; }

        /// <summary>
        /// Temperature control state on charge
        /// </summary>
        public State TemperatureControlStateCharge { get; set; }

        /// <summary>
        /// Temperature control state on charge, high limit
        /// </summary>
        public State TemperatureControlStateChargeHigh { get; set; }

        /// <summary>
        /// Temperature control state on charge, low limit
        /// </summary>
        public State TemperatureControlStateChargeLow { get; set; }

        /// <summary>
        /// States of the sixteen thermistors
        /// </summary>
        public State[] ThermistorStates { get; set; } = new State[16];
        #endregion

        #region Sleep
        /// <summary>
        /// Sleep mode state
        /// </summary>
        public SleepMode SleepModeState { get; set; }

        /// <summary>
        /// Sleep mode discharge setting
        /// </summary>
        public int SleepModeDischarge { get; set; }

        /// <summary>
        /// Sleep mode charge setting
        /// </summary>
        public int SleepModeCharge { get; set; }

        /// <summary>
        /// Sleep timeout counter in minutes
        /// </summary>
        public int SleepTimeoutCounter { get; set; }

        /// <summary>
        /// Sleep timeout below the voltage threshold in minutes
        /// </summary>
        public int SleepTimeoutBelowThreshold { get; set; }

        /// <summary>
        /// Sleep timeout above the voltage threshold in minutes
        /// </summary>
        public int SleepTimeoutAboveThreshold { get; set; }

        /// <summary>
        /// Sleep voltage threshold in Volts
        /// </summary>
        public double SleepVoltageThreshold { get; set; }
        #endregion

        #region EWS
        /// <summary>
        /// EWS state
        /// </summary>
        public EwsState EwsState { get; set; }

        /// <summary>
        /// Whether the EWS integrity signal is present
        /// </summary>
        public bool EwsIntegritySignalPresent { get; set; }

        /// <summary>
        /// Whether EWS is enabled
        /// </summary>
        public bool EwsEnabled { get; set; }

        /// <summary>
        /// EWS timeout in milliseconds
        /// </summary>
        public int EwsTimeout { get; set; }

        /// <summary>
        /// EWS timer in milliseconds
        /// </summary>
        public int EwsTimer { get; set; }
        #endregion

        #region Charger
        /// <summary>
        /// Charger type
        /// </summary>
        public ChargerType ChargerType { get; set; }

        /// <summary>
        /// Charger detection value
        /// </summary>
        public int ChargerDetection { get; set; }

        /// <summary>
        /// Whether AC detection is enabled
        /// </summary>
        public bool AcDetectionEnabled { get; set; }

        /// <summary>
        /// Whether a charger heart beat was received
        /// </summary>
        public bool ChargerHeartBeat { get; set; }

        /// <summary>
        /// Whether a charger NMT message was received
        /// </summary>
        public bool ChargerNMT { get; set; }

        /// <summary>
        /// Whether the charger is ready
        /// </summary>
        public bool ChargerReady { get; set; }

        /// <summary>
        /// Charger relay flag
        /// </summary>
        public bool ChargerRelay { get; set; }
        #endregion

        #region Parameters
        /// <summary>
        /// Opto parameter 1
        /// </summary>
        public double OptoParam1 { get; set; }

        /// <summary>
        /// Opto parameter 2
        /// </summary>
        public double OptoParam2 { get; set; }

        /// <summary>
        /// Opto parameter 3
        /// </summary>
        public int OptoParam3 { get; set; }

        /// <summary>
        /// Opto polarity on charge
        /// </summary>
        public int OptoPolarityCharge { get; set; }

        /// <summary>
        /// Opto polarity on discharge
        /// </summary>
        public int OptoPolarityDischarge { get; set; }

        /// <summary>
        /// PID loop parameter 1
        /// </summary>
        public int PidLoopParam1 { get; set; }

        /// <summary>
        /// PID loop parameter 2
        /// </summary>
        public int PidLoopParam2 { get; set; }

        /// <summary>
        /// PID loop parameter 3
        /// </summary>
        public int PidLoopParam3 { get; set; }

        /// <summary>
        /// PID current parameter 1
        /// </summary>
        public int PidCurrentParam1 { get; set; }

        /// <summary>
        /// PID current parameter 2
        /// </summary>
        public int PidCurrentParam2 { get; set; }

        /// <summary>
        /// PID current parameter 3
        /// </summary>
        public int PidCurrentParam3 { get; set; }

        /// <summary>
        /// Reporting mode parameter 1
        /// </summary>
        public int ReportingModeParam1 { get; set; }

        /// <summary>
        /// Reporting mode parameter 2
        /// </summary>
        public int ReportingModeParam2 { get; set; }

        /// <summary>
        /// Reporting mode parameter 3
        /// </summary>
        public int ReportingModeParam3 { get; set; }
        #endregion

        /// <summary>
        /// Clear the histogram lists that a new read refills
        /// </summary>
        public void ClearCollections()
        {
            CurrentHistogram.Clear();
            TemperatureHistogram.Clear();
            SocChargeHistogram.Clear();
            SocDischargeHistogram.Clear();
            SocLast50ChargeHistogram.Clear();
            SocLast50DischargeHistogram.Clear();
            SocLast50TimeBetweenChargeDischargeHistogram.Clear();
            SocLast50TimeBetweenDischargeChargeHistogram.Clear();
        }
    }
}
