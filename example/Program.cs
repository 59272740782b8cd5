using System;
using System.Globalization;
using Steentoets.Infrastructure;
using Steentoets.Infrastructure.Properties;

namespace Infrastructure.Example
{
    /// <summary>
    /// A caller's component: it reads message texts by name and logs each into the sink it is handed.
    /// </summary>
    public class MessageReader : ILogAppender, ILogSubject
    {
        private Action<LogMessage> appender;

        public Action<LogMessage> LogAppender
        {
            set { appender = value; }
        }

        public object LogSubject { get; set; }

        /// <summary>
        /// Sends the text stored for <paramref name="name"/> as Info, or a Warning naming it when the
        /// table has no entry for it.
        /// </summary>
        public void Read(string name)
        {
            string text = Resources.ResourceManager.GetString(name, Resources.Culture);
            if (text == null)
            {
                appender(new LogMessage(LogMessageType.Warning, LogSubject, "no message text named " + name));
                return;
            }

            appender(new LogMessage(LogMessageType.Info, LogSubject, text));
        }
    }

    /// <summary>
    /// Sets the culture from the first argument, then logs the text of each message name after it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <culture> [message name ...]");
                return 1;
            }

            try
            {
                Resources.Culture = new CultureInfo(args[0]);
            }
            catch (CultureNotFoundException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            var reader = new MessageReader
            {
                LogSubject = "example",
                LogAppender = message => Console.WriteLine("{0} [{1}] {2}", message.Type, message.Subject, message.Description)
            };
            for (int i = 1; i < args.Length; i++)
            {
                reader.Read(args[i]);
            }

            return 0;
        }
    }
}
