/*
 * Appends time-stamped lines to a per-day file named yyyy-MM-dd.log in a Log folder under the
 * application base directory, creating the folder when needed.
 */
using System;
using System.IO;

namespace ZenriLor
{
    /// <summary>
    /// 日志：每天一个文件，写在程序目录的 Log 文件夹下
    /// </summary>
    public static class LogHelper
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 写一行带时间的日志（参数为 object，可直接用作 ParameterizedThreadStart）
        /// </summary>
        public static void WriteLog(object msg)
        {
            // The lock keeps threads from writing at the same time, and any failure is swallowed,
            // so logging never throws to the caller.
            try
            {
                lock (locker)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
