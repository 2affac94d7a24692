using System;

namespace Amethyst.Exceptions
{
    /// <summary>
    /// Base of the program's own failures, which the forms report to the user.
    /// </summary>
    class AmethystException : Exception
    {
        public AmethystException()
        {
        }

        public AmethystException(string msg) : base(msg)
        {
        }

        public AmethystException(string msg, Exception e) : base(msg, e)
        {
        }
    }
}
