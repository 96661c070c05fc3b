using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using activex_cpp_demo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the program through its Main and drives its Form1 from timers inside the message loops.
    /// </summary>
    static class Harness
    {
        private static Exception error;

        static Harness()
        {
            Application.ThreadException += (sender, e) => error = e.Exception;
        }

        public static void Run(Action<Form1> drive)
        {
            error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                timer.Dispose();
                Form1 form = Application.OpenForms.OfType<Form1>().Single();
                try
                {
                    drive(form);
                }
                catch (Exception e)
                {
                    error = e;
                }
                form.Close();
            };
            timer.Start();
            Program.Main();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Answers the next modal dialog from within its own message loop.
        /// </summary>
        public static void WhenModal(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal != null)
                {
                    timer.Dispose();
                    answer(modal);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the button and chooses the file in the open dialog that it shows.
        /// </summary>
        public static void Open(Button button, OpenFileDialog dialog, string file)
        {
            dialog.FileName = file;
            WhenModal(modal => modal.AcceptButton.PerformClick());
            button.PerformClick();
        }

        /// <summary>
        /// Runs a bash script in a new folder and returns the folder.
        /// </summary>
        public static string Make(string script)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "make.sh"), script);
            ProcessStartInfo start = new ProcessStartInfo("bash", "-e make.sh") { UseShellExecute = false, WorkingDirectory = folder };
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
            return folder;
        }
    }
}
