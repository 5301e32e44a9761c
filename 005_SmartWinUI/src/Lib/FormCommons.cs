/*
 * Provides two global exception handlers: one with the thread-exception signature and one for
 * unhandled application-domain exceptions. Each logs the error and, where applicable, shows a
 * message box. Both route logging through WriteSmartExLog, which formats the message and stack
 * trace and writes them on a separate thread. Each handler catches any exception raised while
 * handling, so nothing propagates out of it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using ZenriLor;
using Smart.Common.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI.Lib
{
    class FormCommons
    {
        public static void SmartExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // The exact-type test sends subclasses of SmartException to the generic branch. A
                // SmartException is logged only at Log_Error or above, and its message is looked
                // up in the resources by the name of its smartErrorType.
                if (typeof(SmartException) == e.Exception.GetType())
                {
                    SmartException ex = e.Exception as SmartException;
                    if (ex.smartLogLevel >= SmartLogLevel.Log_Error)
                    {
                        WriteSmartExLog(ex);
                    }
                    MsgBoxEx.Error(Resources.ResourceManager.GetString(ex.smartErrorType.ToString(), Resources.Culture));
                }
                else
                {
                    WriteSmartExLog(e.Exception);
                    MsgBoxEx.Error(e.Exception.Message);
                }
            }
            catch(Exception)
            {
                
            }
        }
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                if (typeof(SmartException) == e.ExceptionObject.GetType())
                {
                    SmartException ex = e.ExceptionObject as SmartException;
                    if (ex.smartLogLevel >= SmartLogLevel.Log_Error)
                    {
                        WriteSmartExLog(ex);
                    }
                    MsgBoxEx.Error(Resources.ResourceManager.GetString(ex.smartErrorType.ToString(), Resources.Culture));
                }
                else if (typeof(System.InvalidOperationException) == e.ExceptionObject.GetType())
                {
                    WriteSmartExLog(e.ExceptionObject as System.InvalidOperationException);
                }
                else
                {
                    WriteSmartExLog(e.ExceptionObject as Exception);
                }
            }
            catch(Exception)
            {
            }
        }
        private static void WriteSmartExLog(Exception ex)
        {

            string result = ex.Message + Environment.NewLine + "\t Stack Trace:"+Environment.NewLine+"\t";
            // Each newline in the stack trace gains a tab after it, so "at A\nat B" becomes "at
            // A\n\tat B" and every frame is indented under the header.
            string stackTrace = ex.StackTrace.Replace("\n", "\n\t");
            result += stackTrace;
            // The log is written on a separate thread, and the handler waits for the write to finish.
            Thread thread = new Thread(new ParameterizedThreadStart(LogHelper.WriteLog));
            thread.Start(result);
            thread.Join();
        }
    }
}
