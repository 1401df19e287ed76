/*
 * Members count 0, 1, 2, then Enable is 4, skipping 3.
 */
namespace LiftPackMonitor.Controls
{
    public enum SetParameters : int { VoltageTable, TimeQuanta, BleedOff, Enable = 4 };
}
