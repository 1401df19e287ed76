/*
 * Three-valued flag in which -1 marks an unknown state, 0 disabled and 1 enabled.
 */
namespace ZaltaLia
{
    public enum State
    {
        Unknown = -1,
        Disabled = 0,
        Enabled = 1
    }
}
