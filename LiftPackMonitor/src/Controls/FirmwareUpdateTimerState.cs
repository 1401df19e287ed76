/*
 * Names the stages of a firmware update in declared order: save settings, put the BCM into
 * bootloader mode, flash and EEPROM ISP steps, reconnect, verify, then restore settings.
 */
namespace LiftPackMonitor.Controls
{
    public enum FirmwareUpdateTimerState : int
    {
        /// <summary>
        /// Unknown is 0, the default of an unset value.
        /// </summary>
        Unknown,
        Init,
        SaveSettingsToFile,
        ResetBcmToBootloaderMode,
        FilterCanBusMessages,
        IspInitialize,
        IspOpenCanNode,
        IspSelectFlashMemory,
        IspEraseFlashMemory,
        IspBlankCheckFlashMemory,
        IspProgramFlashMemory,
        IspVerifyFlashMemory,
        IspSelectEeprom,
        IspEraseEeprom,
        IspBlankCheckEeprom,
        IspProgramEeprom,
        IspVerifyEeprom,
        IspStartApplication,
        ConnectPostFirmwareUpdate,
        ReadDataPostFirmwareUpdate,
        VerifyBcmCommunication,
        RestoreSettingsFromFile,
        Restart,
        Exit
    }

}
