/*
 * Declares a write-only setter that injects a factory returning a LogMessage callback.
 */
using System;

namespace Steentoets.Infrastructure
{
    public interface ILogAppenderProvider
    {
        Func<Action<LogMessage>> LogAppenderProvider { set; }
    }
}
