/*
 * Thrown by the parser with an element's local name as its message.
 */
using System;

namespace Lorbemex.Rss.Client
{
    public class RssException : Exception
    {
        public RssException(string message)
            :
            base(message)
        {
        }
    }
}
