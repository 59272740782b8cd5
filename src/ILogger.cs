/*
 * Defines a single operation that takes a plain string message to log.
 */
namespace Steentoets.Infrastructure
{
    public interface ILogger
    {
        void LogMessage(string message);
    }
}
