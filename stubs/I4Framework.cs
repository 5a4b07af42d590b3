// Stand-in for I4Framework, the application framework the order box is built on, which can't be had:
// only the members the order box calls.
using System;
using System.Diagnostics;
using System.Windows;
namespace I4Framework
{
    public static class Define
    {
        public enum LogStatus
        {
            INFO
        }
    }

    public static class Func
    {
        /// <summary>
        /// Writes a log line: time, status, the sender's type, the message
        /// </summary>
        public static void SystemLogger(Define.LogStatus status, object sender, string msg)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + status + " " + sender.GetType().Name + " " + msg);
        }

        /// <summary>
        /// The application's resource of that key, else the fallback text
        /// </summary>
        public static object GetResource(string key, string fallback)
        {
            return Application.Current?.TryFindResource(key) ?? fallback;
        }
    }
}
