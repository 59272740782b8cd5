/*
 * Defines four logging levels whose default underlying values run from zero (Debug) to three
 * (Error).
 */
namespace Steentoets.Infrastructure
{
    public enum LogMessageType
    {
        Debug,
        Info,
        Warning,
        Error
    }
}
