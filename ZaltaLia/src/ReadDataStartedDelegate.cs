/*
 * Declares a parameterless callback for the start of a data read.
 */
namespace ZaltaLia
{
    public delegate void ReadDataStartedDelegate();
}
