namespace Steentoets.Infrastructure
{
    /// <summary>
    /// A log message as the sinks carry it: its severity, the subject it concerns and its text.
    /// </summary>
    public class LogMessage
    {
        public LogMessage(LogMessageType type, object subject, string description)
        {
            Type = type;
            Subject = subject;
            Description = description;
        }

        /// <summary>
        /// Severity of the message.
        /// </summary>
        public LogMessageType Type { get; }

        /// <summary>
        /// Subject the message concerns, as <see cref="ILogSubject.LogSubject"/> holds it.
        /// </summary>
        public object Subject { get; }

        /// <summary>
        /// Text of the message.
        /// </summary>
        public string Description { get; }
    }
}
