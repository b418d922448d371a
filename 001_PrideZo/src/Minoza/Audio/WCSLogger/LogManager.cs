/*
 * Gives each component a logger that appends tab-separated lines to a file in the temp folder.
 * Every IDssLog overload formats its text and passes the level, class, method and message to
 * FileLogger.Write. Write builds the line and appends it under a lock. AppendAllText opens and
 * closes the file on each call, so nothing stays open between lines.
 */
using System;
using System.IO;
using System.Reflection;

namespace Minoza.Audio.WCSLogger
{
    /// <summary>
    /// The components that write a log file of their own.
    /// </summary>
    public enum ComponentType
    {
        SCPCommunicator,
    }

    public interface IDssLog
    {
        void Debug(string className, string methodName, string format, params object[] args);
        void Debug(string className, string methodName, string message, Exception ex);
        void Info(MethodBase method, string message);
        void Info(MethodBase method, string format, params object[] args);
        void Error(MethodBase method, string message);
        void Error(MethodBase method, string format, params object[] args);
        void Error(MethodBase method, string message, Exception ex);
    }

    public static class LogManager
    {
        /// <summary>
        /// The logger of a component writes to "component.log" in the system's temp folder.
        /// </summary>
        public static IDssLog GetFileLogger(ComponentType component)
        {
            // The enum name makes the file name, so ComponentType.SCPCommunicator writes to
            // SCPCommunicator.log. Each call returns a new logger.
            return new FileLogger(Path.Combine(Path.GetTempPath(), component + ".log"));
        }

        /// <summary>
        /// Appends one line a call: time, level, class.method, message and exception.
        /// </summary>
        private class FileLogger : IDssLog
        {
            private readonly string path;
            /// <summary>
            /// The lock belongs to one logger, so it orders only the writes made through the same
            /// instance.
            /// </summary>
            private readonly object syncObj = new object();

            internal FileLogger(string path)
            {
                this.path = path;
            }

            public void Debug(string className, string methodName, string format, params object[] args)
            {
                Write("DEBUG", className, methodName, string.Format(format, args), null);
            }

            public void Debug(string className, string methodName, string message, Exception ex)
            {
                Write("DEBUG", className, methodName, message, ex);
            }

            public void Info(MethodBase method, string message)
            {
                // The class name is the declaring type's short name. A null method throws
                // NullReferenceException here, before anything is written.
                Write("INFO", method.DeclaringType.Name, method.Name, message, null);
            }

            public void Info(MethodBase method, string format, params object[] args)
            {
                Info(method, string.Format(format, args));
            }

            public void Error(MethodBase method, string message)
            {
                // The (Exception)null cast picks the exception overload. A bare null would fit
                // both that overload and the params one, and the call would not compile.
                Error(method, message, (Exception)null);
            }

            public void Error(MethodBase method, string format, params object[] args)
            {
                Error(method, string.Format(format, args), (Exception)null);
            }

            public void Error(MethodBase method, string message, Exception ex)
            {
                Write("ERROR", method.DeclaringType.Name, method.Name, message, ex);
            }

            private void Write(string level, string className, string methodName, string message, Exception ex)
            {
                // An exception's newlines become " | " so its stack trace stays on one line. With
                // no exception the last field is empty, but the tab before it is kept.
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff}\t{1}\t{2}.{3}\t{4}\t{5}",
                    DateTime.Now, level, className, methodName, message,
                    ex == null ? string.Empty : ex.ToString().Replace(Environment.NewLine, " | "));
                lock (syncObj)
                {
                    File.AppendAllText(path, line + Environment.NewLine);
                }
            }
        }
    }
}
