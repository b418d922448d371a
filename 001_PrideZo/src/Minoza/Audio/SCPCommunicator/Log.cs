/*
 * Wraps one file logger for the SCPCommunicator component and forwards each call to it. Every
 * method catches and discards any exception, so a logging failure never reaches the caller and the
 * entry is simply lost. The Debug overloads split the calling method into its declaring type name
 * and method name, while the Info and Error overloads pass the MethodBase itself.
 */
using Minoza.Audio.WCSLogger;
using System;
using System.Reflection;

namespace Minoza.Audio.SCPCommunicator
{
    class Log
    {
        static IDssLog logger;

        /// <summary>
        /// Runs once, before the first call to any Log method. If GetFileLogger throws, that call
        /// fails with a TypeInitializationException, outside the methods' try blocks.
        /// </summary>
        static Log()
        {
            logger = LogManager.GetFileLogger(ComponentType.SCPCommunicator);
        }

        internal static void Debug(MethodBase method, string format, params object[] args)
        {
            try
            {
                // A null method, or one with no declaring type, throws here, and the exception is
                // swallowed.
                logger.Debug(method.DeclaringType.Name, method.Name, format, args);
            }
            catch { }

        }

        internal static void Debug(MethodBase method, string message, Exception ex)
        {
            try
            {
                // The value is formatted as eight hex digits in two's complement, so -2147024809
                // gives " HResult=0x80070057".
                string header = string.Format(" HResult=0x{0}", ex.HResult.ToString("X8"));
                logger.Debug(method.DeclaringType.Name, method.Name, message + header, ex);
            }
            catch { }
        }

        internal static void Info(MethodBase method, string message)
        {
            try
            {
                logger.Info(method, message);
            }
            catch { }
        }

        internal static void Info(MethodBase method, string format, params object[] args)
        {
            try
            {
                logger.Info(method, format, args);
            }
            catch { }
        }

        public static void Error(MethodBase method, string message)
        {
            try
            {
                logger.Error(method, message);
            }
            catch { }
        }

        public static void Error(MethodBase method, string format, params object[] args)
        {
            try
            {
                logger.Error(method, format, args);
            }
            catch { }
        }

        public static void Error(MethodBase method, string message, Exception ex)
        {
            try
            {
                logger.Error(method, message, ex);
            }
            catch { }
        }

        public static void Error(MethodBase method, Exception ex)
        {
            // An empty message is passed so the entry carries only the exception.
            Error(method, string.Empty, ex);
        }
    }
}
