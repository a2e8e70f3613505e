using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XNAContentCompiler;

namespace TactileCoreEditor
{
    static class Program
    {
        /// <summary>
        /// Starts the version check and runs the launcher, opening the .sln given on the command
        /// line, if any.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            VersionChecker.Start();

            Application.Run(new TactileCoreEditorLauncher(args.Length > 0 ? args[0] : ""));
        }

        /// <summary>
        /// Builds the solution (Debug) with "dotnet build", waiting for it on the calling thread.
        /// Shows the build's errors over the owner on failure; returns whether it succeeded.
        /// </summary>
        internal static bool BuildCode(Form owner, string slnFilename, string projectName)
        {
            // Build servers left running would keep the output pipes open.
            var info = new ProcessStartInfo("dotnet",
                $"build \"{slnFilename}\" -c Debug -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false")
            {
                WorkingDirectory = Path.GetDirectoryName(slnFilename),
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };

            string output;
            int exitCode;
            try
            {
                using (Process process = Process.Start(info))
                {
                    var error = process.StandardError.ReadToEndAsync();
                    output = process.StandardOutput.ReadToEnd() + error.Result;
                    process.WaitForExit();
                    exitCode = process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                output = ex.Message;
                exitCode = -1;
            }

            if (exitCode != 0)
            {
                var errors = output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(x => x.Contains("error"))
                    .Distinct()
                    .ToList();
                string text = errors.Any() ? string.Join(Environment.NewLine, errors) : output;

                new ScrollableMessageBox(text, $"{projectName} Build Failed").ShowDialog(owner);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets a spinner's value, clamped to its Minimum..Maximum range.
        /// </summary>
        internal static void SetSpinnerValueClamp(NumericUpDown spinner, int value)
        {
            spinner.Value = Math.Max(spinner.Minimum, Math.Min(spinner.Maximum, value));
        }

        /// <summary>
        /// Scrolls a list box back to a top index, clamped to its items.
        /// </summary>
        internal static void ClampListBoxRange(ListBox listBox, int topIndex)
        {
            if (listBox.Items.Count > 0)
                listBox.TopIndex = Math.Max(0, Math.Min(listBox.Items.Count - 1, topIndex));
        }
    }
}
