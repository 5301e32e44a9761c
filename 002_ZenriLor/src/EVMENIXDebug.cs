/*
 * Routes debug output through Console and lets callers redirect it: Console.Out can be pointed at
 * a StringBuilder or any TextWriter and later put back. Of the output methods, only the
 * format-and-arguments Write prints, and only while printable is true.
 */
using System;
using System.Text;

namespace ZenriLor
{
   public class EVMENIXDebug
   {
        private static bool printable = true;
        /// <summary>
        /// Holds the writer Console.Out had when this type's static fields were initialized;
        /// ConsoleSetOutDefault puts it back.
        /// </summary>
        private static System.IO.TextWriter tmp = Console.Out;

        public static void WriteLine(object  value )
        {
        }

        public static void WriteLine(string format)
        {
        }

        public static void WriteLine(string format, params object[] arg)
        {
        }

        public static void Write(object value)
        {
        }
        public static void Write(string format)
        {
        }
        public static void Write(string format, params object[] arg)
        {
            if (printable)
               Console.Write(format, arg);
        }

        public static void ConsoleSetOut(ref StringBuilder strb)
        {
            Console.SetOut(new System.IO.StringWriter(strb));
        }

        public static void ConsoleSetOut(System.IO.TextWriter tw)
        {
            Console.SetOut(tw);
        }

        public static void ConsoleSetOutDefault()
        {
            System.Console.SetOut(tmp);
        }
    }
}
