/*
 * Exception type carrying only a message, passed to base Exception.
 */
using System;

namespace QQGameMsg
{
    public class CrypterException : Exception
    {
        public CrypterException(string message): base(message)
        {
        }
    }
}
