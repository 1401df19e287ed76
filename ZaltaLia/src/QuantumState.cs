/*
 * Lists three numbered states: idle, imbalance detected and bleed off.
 */
namespace ZaltaLia
{
    public enum QuantumState
    {
        Idle = 0,
        ImbalanceDetected = 1,
        BleedOff = 2
    }
}
