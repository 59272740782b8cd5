/*
 * Declares a write-only setter through which a callback that consumes LogMessage values is
 * injected.
 */
using System;

namespace Steentoets.Infrastructure
{
    public interface ILogAppender
    {
        Action<LogMessage> LogAppender { set; }  
    }
}
