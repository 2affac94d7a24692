/*
 * An AmethystException subtype whose constructors hand the message and any causing exception
 * straight to the base class.
 */
using System;

namespace Amethyst.Exceptions
{
    class DataBaseException : AmethystException
    {
        public DataBaseException()
        {
        }

        public DataBaseException(string msg) : base(msg)
        {
        }

        public DataBaseException(string msg, Exception e) : base(msg, e)
        {
        }
    }
}
