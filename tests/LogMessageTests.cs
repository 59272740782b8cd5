/*
 * Checks that a message a component sends reaches the sink with its type, subject and text
 * unchanged, for both ways a component can be given a sink. The sink can be handed over directly
 * through LogAppender, or through LogAppenderProvider as a factory that is asked for the sink on
 * each send. Each helper component keeps the setter's value in a private field and calls it when
 * sending, so it must be set before the first send.
 */
using System;
using Steentoets.Infrastructure;
using Xunit;

namespace Infrastructure.Tests
{
    /// <summary>
    /// The log job: components handed a sink, or a factory for one, send messages into it.
    /// </summary>
    public class LogMessageTests
    {
        private class SinkComponent : ILogAppender, ILogSubject
        {
            private Action<LogMessage> appender;

            public Action<LogMessage> LogAppender
            {
                set { appender = value; }
            }

            public object LogSubject { get; set; }

            public void Warn(string text)
            {
                appender(new LogMessage(LogMessageType.Warning, LogSubject, text));
            }
        }

        private class FactoryComponent : ILogAppenderProvider, ILogSubject
        {
            private Func<Action<LogMessage>> provider;

            public Func<Action<LogMessage>> LogAppenderProvider
            {
                set { provider = value; }
            }

            public object LogSubject { get; set; }

            public void Fail(string text)
            {
                // The factory is called anew for every message, and the delegate it returns is
                // invoked at once.
                provider()(new LogMessage(LogMessageType.Error, LogSubject, text));
            }
        }

        [Fact]
        public void MessagesArriveWithTypeSubjectAndText()
        {
            // Each message overwrites received, so the asserts after each send check only the
            // latest message.
            LogMessage received = null;
            Action<LogMessage> sink = message => received = message;

            var direct = new SinkComponent { LogSubject = "dike section 1", LogAppender = sink };
            direct.Warn("too high");
            Assert.Equal(LogMessageType.Warning, received.Type);
            // Assert.Same requires the very instance set as LogSubject, not just an equal value.
            Assert.Same(direct.LogSubject, received.Subject);
            Assert.Equal("too high", received.Description);

            var subject = new object();
            var viaFactory = new FactoryComponent { LogSubject = subject, LogAppenderProvider = () => sink };
            viaFactory.Fail("no bottom");
            Assert.Equal(LogMessageType.Error, received.Type);
            Assert.Same(subject, received.Subject);
            Assert.Equal("no bottom", received.Description);
        }
    }
}
