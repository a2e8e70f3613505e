/*
 * Helpers the test classes share for finding controls and menu items, answering modal dialogs, and
 * locating and copying the program's build output. WithDialogs works because a Windows Forms timer
 * keeps ticking on the UI thread while a modal dialog runs its own message loop. That lets a
 * blocking click be answered from the same thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Tests
{
    /// <summary>Helpers the test classes share.</summary>
    static class TestSupport
    {
        internal static T Find<T>(Control root, string name) where T : Control
        {
            // Single makes a missing name or a duplicate name fail the test instead of picking a
            // control.
            return (T)root.Controls.Find(name, true).Single();
        }

        internal static ToolStripItem MenuItem(Form form, string name)
        {
            // Searches only the drop-down items one level below the top-level menu items.
            return form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(x => x.DropDownItems.OfType<ToolStripItem>())
                .Single(x => x.Name == name);
        }

        // Runs action; every modal dialog it opens is handed to answer, and its caption recorded.
        internal static List<string> WithDialogs(Action action, Action<Form> answer)
        {
            var captions = new List<string>();
            // Forms open before the action are recorded first, so they are never answered.
            var seen = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        // A form is marked as seen before it is answered, so if it is still
                        // visible on the next tick it is not handled twice.
                        seen.Add(f);
                        captions.Add(f.Text);
                        answer(f);
                    }
                };
                timer.Start();
                // The action blocks while a modal dialog is shown, so the timer's ticks are what
                // close each dialog; the timer is disposed when the action returns.
                action();
            }
            return captions;
        }

        // The program's output folder, where its build puts the template and the sample content.
        internal static string ProgramOutput()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries to the first folder that contains a
            // TactileCoreEditor directory; at the drive root, Parent is null and the loop throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "TactileCoreEditor")))
                dir = dir.Parent;
            // Takes the folder two levels above each Library.zip and keeps the one written most
            // recently when there are several build outputs.
            return Directory.GetFiles(Path.Combine(dir.FullName, "TactileCoreEditor", "bin", "Debug"), "Library.zip", SearchOption.AllDirectories)
                .Select(zip => Path.GetDirectoryName(Path.GetDirectoryName(zip)))
                .OrderByDescending(Directory.GetLastWriteTime).First();
        }

        internal static void CopyFolder(string source, string dest)
        {
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(dest, Path.GetFileName(folder)));
        }
    }
}
