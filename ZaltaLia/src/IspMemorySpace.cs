/*
 * Numbers the memory areas a programming command can target, with flash at zero.
 */
namespace ZaltaLia
{
    public enum IspMemorySpace
    {
        Flash = 0x00,
        Eeprom = 0x01,
        Signature = 0x02,
        BootLoaderInformation = 0x03,
        BootLoaderConfiguration = 0x04,
        DeviceRegisters = 0x05
    }
}
