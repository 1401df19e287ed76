/*
 * Carries an IspCommand next to the exception message. Only the constructor sets Command.
 */
using System;

namespace ZaltaLia
{
    public class IspException : Exception
    {

        public IspCommand Command { get; private set; }

        public IspException(IspCommand command, string message) : base(message)
        {
            Command = command;
        }
    }
}
