/*
 * Numbers the in-system programming commands, from opening a CAN node to starting the application,
 * with Unknown as 0.
 */
namespace ZaltaLia
{
    public enum IspCommand
    {
        Unknown = 0,
        OpenCanNode = 1,
        SelectMemory = 2,
        EraseMemory = 3,
        BlankCheckMemory = 4,
        InitProgramMemory = 5,
        ProgramMemory = 6,
        ReadMemory = 7,
        StartApplication = 8
    }
}
