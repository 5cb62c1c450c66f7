using System;

namespace Garviza.Util
{
    public enum LogLevel { normal, error }

    /// <summary>
    /// The program's log: each entry goes to the standard error stream with its time and level.
    /// </summary>
    public class LogEntries
    {
        private static LogEntries instance;

        public static LogEntries Instance
        {
            get
            {
                if (instance == null)
                    instance = new LogEntries();
                return instance;
            }
        }

        public void log(LogLevel level, string message)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("s") + " " + level + ": " + message);
        }
    }
}
