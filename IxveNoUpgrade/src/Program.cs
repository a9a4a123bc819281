using System;
using System.IO;
using System.Windows.Forms;
namespace IxveNoUpgrade
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>

        [STAThread]
        static void Main(string[] args)
        {
            // The updater is started by the program it replaces, so copying over that executable
            // while it is still running would fail with the file locked.
            System.Threading.Thread.Sleep(3000);   //wait 3 seconds for the original program to fully close
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var aForm = new formMain();
            aForm.Show();
            Application.DoEvents();
            // Keeps the wait message painted for about ten more seconds before any file work
            // begins; the loop runs eleven times, i from 0 to 9 inclusive.
            for (int i = 0, loopTo = 9; i <= loopTo; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
            }

            // With fewer than three arguments the form is shown and the program exits without
            // touching any file.
            if (args is null || args.Length < 3)
                return;
            // the first argument is the name of the old program (with path)
            // the second argument is the name of the new program (with path)
            // the third argument is whether the new program should be launched
            ProcessFiles(args[0], args[1], args[2]);
            aForm.Dispose();
        }
        private static void ProcessFiles(string oldProgram, string newProgram, string launchNewProgram)
        {

            // Each step swallows its own errors, so a failed backup still lets the copy proceed,
            // and a failed copy still reaches the launch step.
            try
            {
                Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(oldProgram), "upback"));
            }
            catch
            {
            }
            try
            {
                // The "hh" format is the 12-hour clock, so backups made twelve hours apart on the
                // same day get the same name and the later one overwrites the earlier.
                string destFile = Path.Combine(Path.Combine(Path.GetDirectoryName(oldProgram), "upback"), Path.GetFileNameWithoutExtension(oldProgram) + "-" + System.DateTime.Now.ToString("yyyyMMddhhmmss") + Path.GetExtension(oldProgram));
                File.Copy(oldProgram, destFile, true);       // back up the old program

            }
            catch
            {
            }
            try
            {
                File.Copy(newProgram, oldProgram, true);      // the name of the new program
                // Runs only if the copy succeeded, so a failed copy leaves the download in place.
                File.Delete(newProgram);     // we're done trying to upgrade
            }
            catch
            {
            }

            // now, we have to decide if we are starting the program.
            if (launchNewProgram is object && launchNewProgram.ToLower() == "y")
            {
                System.Diagnostics.Process.Start(oldProgram);      // this starts the new program
            }

        }
    }
}
