using System;

namespace Amethyst.Exceptions
{
    /// <summary>
    /// The synchronization service could not be reached, or a call to it failed.
    /// </summary>
    class ConnectionCSException : AmethystException
    {
        public ConnectionCSException()
        {
        }

        public ConnectionCSException(string msg) : base(msg)
        {
        }

        public ConnectionCSException(string msg, Exception e) : base(msg, e)
        {
        }
    }
}
