using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Smart.Tests.WinUI
{
    /// <summary>
    /// The main program in a process of its own: this assembly run with mono from a fresh copy of the test output, so the
    /// program's start folder (Application.StartupPath, taken from the process's exe) is that copy, with the files it ships,
    /// and what the program saves there is gone at the next run. A job is a method without captured values; it runs there,
    /// on the opened program, and its string comes back.
    /// </summary>
    public sealed class ProgramProcess
    {
        const string Mark = "\u0001job ";
        readonly Process process;

        public ProgramProcess()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string folder = output + ".program";
            // Not File.Copy: under MONO_IOMAP the program's Config\ (CenControl's) and config\ (its own) would meet in one folder.
            Process.Start("sh", string.Format("-c 'rm -rf \"{1}\" && cp -r \"{0}\" \"{1}\"'", output, folder)).WaitForExit();
            process = Process.Start(new ProcessStartInfo("mono", "--debug \"" + Path.Combine(folder, Path.GetFileName(Assembly.GetExecutingAssembly().Location)) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = folder,
            });
        }

        public string Run(Func<string> job)
        {
            lock (this)
            {
                process.StandardInput.WriteLine(job.Method.MetadataToken);
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith(Mark))
                {
                }
                if (line == null)
                    throw new InvalidOperationException("the program's process ended");
                string result = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(Mark.Length + 3)));
                if (line.Substring(Mark.Length).StartsWith("ok "))
                    return result;
                throw new InvalidOperationException(result);
            }
        }

        /// <summary>The program's process: one job (a method token of this assembly) a line, until the tests end.</summary>
        [STAThread]
        static void Main()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string result;
                try
                {
                    MethodBase job = typeof(ProgramProcess).Module.ResolveMethod(int.Parse(line));
                    // A lambda without captured values is an instance method of the compiler's singleton.
                    object target = job.IsStatic ? null : job.DeclaringType.GetField("<>9").GetValue(null);
                    WinUITests.Runner.Open();
                    result = "ok " + job.Invoke(target, null);
                }
                catch (Exception e)
                {
                    result = "ex " + (e is TargetInvocationException ? e.InnerException : e);
                }
                Console.WriteLine(Mark + result.Substring(0, 3) + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(result.Substring(3))));
            }
            // The tests have ended (their end of the pipe is closed); the program's own threads would keep the process.
            Environment.Exit(0);
        }
    }
}
