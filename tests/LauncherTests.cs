using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    /// <summary>The launcher: start-up, New Project, Open/Recent, Build Code, Start Editor.</summary>
    public class LauncherTests : IDisposable
    {
        readonly string Temp = Path.Combine(Path.GetTempPath(), "LauncherTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor wipes the key, so the user's settings and
        /// recent list are saved first. Dispose restores them.
        /// </summary>
        readonly Dictionary<string, object> SavedSettings = Snapshot(TactileCoreEditorLauncher.REGISTRY_PATH);
        readonly Dictionary<string, object> SavedRecent = Snapshot(TactileCoreEditorLauncher.REGISTRY_PATH + @"\MRU");
        readonly List<string> DialogTexts = new List<string>();

        public LauncherTests()
        {
            Directory.CreateDirectory(Temp);
            // Each test starts with no settings and no recent list. The false argument means an
            // absent key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(TactileCoreEditorLauncher.REGISTRY_PATH, false);
        }

        public void Dispose()
        {
            Restore(TactileCoreEditorLauncher.REGISTRY_PATH, SavedSettings);
            Restore(TactileCoreEditorLauncher.REGISTRY_PATH + @"\MRU", SavedRecent);
            try { Directory.Delete(Temp, true); } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { }
        }

        static Dictionary<string, object> Snapshot(string path)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
                return key?.GetValueNames().ToDictionary(x => x, x => key.GetValue(x));
        }

        static void Restore(string path, Dictionary<string, object> values)
        {
            // The key is deleted first, so values a test added don't survive alongside the
            // restored ones.
            Registry.CurrentUser.DeleteSubKeyTree(path, false);
            if (values == null) return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                foreach (var pair in values)
                    key.SetValue(pair.Key, pair.Value);
        }

        /// <summary>
        /// This reads a private field by name. A renamed field makes GetField return null, and the
        /// call then throws.
        /// </summary>
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Messages are pumped while waiting, so work queued to the UI thread can run on this same
        /// thread.
        /// </summary>
        static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Until disposed, every window that shows gets answered from a timer inside its modal loop:
        /// custom answers first, then OK. Message texts are recorded in DialogTexts.
        /// </summary>
        IDisposable AnswerDialogs(Func<Form, bool> answer = null)
        {
            // Forms already open are never answered. Hidden forms are dropped from known, so a
            // form shown again counts as new.
            var known = Application.OpenForms.Cast<Form>().ToList();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                known.RemoveAll(x => !x.Visible);
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !known.Contains(x)).ToList())
                {
                    if (form is TactileCoreEditorLauncher) { known.Add(form); continue; }
                    // Text comes from a private msgbox_text field or a MessageTextBox control, and
                    // is null if neither exists.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form)
                        ?? form.Controls.Find("MessageTextBox", true).FirstOrDefault()?.Text;
                    DialogTexts.Add($"{form.GetType().Name} {form.Text}: {text}");
                    if (answer == null || !answer(form))
                        form.DialogResult = DialogResult.OK;
                    known.Add(form);
                }
            };
            timer.Start();
            // Disposing the returned timer stops the answering.
            return timer;
        }

        static TactileCoreEditorLauncher Launch(string project = "")
        {
            // VersionChecker is static, so its result is settled here rather than left over from
            // an earlier test.
            VersionChecker.Check(null);
            var launcher = new TactileCoreEditorLauncher(project);
            launcher.Show();
            // The launcher is usable only once Enabled.
            WaitFor(() => launcher.Enabled);
            return launcher;
        }

        static void Close(TactileCoreEditorLauncher launcher)
        {
            launcher.Close();
            launcher.Dispose();
        }

        /// <summary>The files and folders Open Project checks, and nothing to build.</summary>
        string MakeProjectLayout(string name)
        {
            // For "Game" the layout is Game/Game.sln, Game/Game/Game/Game.csproj, and
            // Game/Game/GameContent with its three folders and .contentproj. The files are empty,
            // so Build Code fails.
            string root = Path.Combine(Temp, name);
            string content = Path.Combine(root, name, name + "Content");
            Directory.CreateDirectory(Path.Combine(root, name, name));
            File.WriteAllText(Path.Combine(root, name + ".sln"), "");
            File.WriteAllText(Path.Combine(root, name, name, name + ".csproj"), "");
            foreach (string folder in new[] { "Audio", "Data", "Graphics" })
                Directory.CreateDirectory(Path.Combine(content, folder));
            File.WriteAllText(Path.Combine(content, name + "Content.contentproj"), "");
            return Path.Combine(root, name + ".sln");
        }

        [Fact]
        public void OpeningAFolderWithoutTheProjectFilesGivesItsError()
        {
            // A .sln with none of the folders around it.
            string sln = Path.Combine(Temp, "Game.sln");
            File.WriteAllText(sln, "");
            var launcher = Launch();
            using (AnswerDialogs())
                launcher.OpenMRUFile(sln);
            Assert.Contains(DialogTexts, x => x.Contains("Project Files Not Found") && x.Contains("Could not find the Tactile game and content projects"));
            Assert.False(Field<Button>(launcher, "CompileCodeButton").Enabled);
            Assert.False(Field<ToolStripMenuItem>(launcher, "File_RecentToolStripItem").Enabled);
            Close(launcher);
        }

        [Fact]
        public void LauncherRunAsTheProgramRunsItTakesAMouseClick()
        {
            // Application.Run gives the real message loop the program uses. The click comes from
            // xdotool, outside the process.
            VersionChecker.Check(null);
            var launcher = new TactileCoreEditorLauncher();
            var file = Field<ToolStripMenuItem>(launcher, "FileToolStripMenu");
            bool opened = false;
            // BeginInvoke defers the click until Shown has finished, so the menu is laid out. The
            // point is the centre of the File item in screen coordinates.
            launcher.Shown += (sender, e) => launcher.BeginInvoke((Action)(() =>
            {
                var at = file.Owner.PointToScreen(new System.Drawing.Point(file.Bounds.X + file.Width / 2, file.Bounds.Y + file.Height / 2));
                Process.Start("xdotool", $"mousemove {at.X} {at.Y} click 1").WaitForExit();
                var clock = Stopwatch.StartNew();
                // The wait is bounded at 10 seconds. DoEvents lets the click reach the menu.
                while (!file.DropDown.Visible && clock.Elapsed.TotalSeconds < 10)
                    Application.DoEvents();
                opened = file.DropDown.Visible;
                // Closing the form ends Application.Run.
                launcher.Close();
            }));
            Application.Run(launcher);
            Assert.True(opened);
        }

        [Fact]
        public void OpenedProjectIsInRecentAfterARestart()
        {
            string sln = MakeProjectLayout("Game");
            var first = Launch();
            first.OpenMRUFile(sln);
            Assert.True(Field<Button>(first, "CompileCodeButton").Enabled);
            Close(first);

            var second = Launch();
            // After a restart no project is open, and only the recent entry remains.
            Assert.False(Field<Button>(second, "CompileCodeButton").Enabled);
            var recent = Field<ToolStripMenuItem>(second, "File_RecentToolStripItem");
            Assert.True(recent.Enabled);
            var item = recent.DropDownItems.Cast<ToolStripItem>().Single();
            // The recent item's Tag holds the full .sln path.
            Assert.Equal(sln, item.Tag);
            item.PerformClick();
            Assert.True(Field<Button>(second, "CompileCodeButton").Enabled);

            // The empty .sln doesn't build: Build Code shows the errors and Start Editor stays off.
            using (AnswerDialogs())
                Field<Button>(second, "CompileCodeButton").PerformClick();
            Assert.Contains(DialogTexts, x => x.StartsWith("ScrollableMessageBox Game Build Failed") && x.Contains("error"));
            Assert.False(Field<Button>(second, "StartEditorButton").Enabled);
            Assert.True(second.Enabled);
            Close(second);
        }

        [Fact]
        public void VersionCheckCompletesWithoutAnAddressAndReportsANewerVersion()
        {
            VersionChecker.Check("");
            Assert.True(VersionChecker.VersionCheckComplete);
            Assert.False(VersionChecker.IsEditorVersionOutdated);

            // Port 0 lets the system pick a free port. It is released so HttpListener can bind to
            // it.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string address = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
            port.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(address);
                server.Start();
                // Only one request is served, so the check at the end reaches nothing.
                server.BeginGetContext(result =>
                {
                    var context = server.EndGetContext(result);
                    using (var writer = new StreamWriter(context.Response.OutputStream))
                        writer.Write("999.0.0.0\n");
                }, null);
                VersionChecker.Check(address + "version.txt");
            }
            // Outdated is asserted right after Check returns, so Check finishes its request first.
            Assert.True(VersionChecker.IsEditorVersionOutdated);

            // Launch is not used here because it would rerun the check with null and clear the
            // outdated result.
            var launcher = new TactileCoreEditorLauncher();
            using (AnswerDialogs())
            {
                launcher.Show();
                WaitFor(() => DialogTexts.Any());
            }
            Assert.StartsWith("OutdatedVersionForm", DialogTexts.Single());
            Close(launcher);

            // Nothing listens there any more: not outdated, and complete.
            VersionChecker.Check(address + "version.txt");
            Assert.True(VersionChecker.VersionCheckComplete);
            Assert.False(VersionChecker.IsEditorVersionOutdated);
        }

        static string Git(string directory, string args)
        {
            var info = new ProcessStartInfo("git", args) { WorkingDirectory = directory, UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
                return process.StandardOutput.ReadToEnd().Trim();
        }

        [Fact]
        public void NewProjectBuildsAndOpensTheEditorInTheProjectDomain()
        {
            string output = ProgramOutput();
            string zip = Directory.GetFiles(Path.Combine(output, "srccontent"), "*.zip").Single();
            // The current directory is process-wide, so it is restored in finally.
            string workingDirectory = Environment.CurrentDirectory;
            // New Project reads srcproject/ from the working directory.
            Environment.CurrentDirectory = output;
            try
            {
                var launcher = Launch();
                using (AnswerDialogs(form =>
                {
                    // Returning true keeps the default OK from also being set on this form.
                    if (!(form is Controls.NewProjectForm)) return false;
                    // The project name becomes "My_Game" with the space replaced, while the folder
                    // keeps "My Game".
                    form.Controls.Find("ProjectNameTextBox", true).Single().Text = "My Game";
                    form.Controls.Find("LocationTextBox", true).Single().Text = Temp;
                    form.Controls.Find("ContentLocationTextBox", true).Single().Text = zip;
                    ((Button)form.Controls.Find("OkayButton", true).Single()).PerformClick();
                    return true;
                }))
                {
                    Field<ToolStripMenuItem>(launcher, "File_NewProjectToolStripItem").PerformClick();
                }
                Assert.Contains(DialogTexts, x => x.Contains("New project \"My_Game\" created successfully."));
                string root = Path.Combine(Temp, "My Game");
                Assert.True(File.Exists(Path.Combine(root, "My_Game.sln")));
                Assert.True(File.Exists(Path.Combine(root, "My_Game", "My_GameContent", "Data", "ConfigData.xml")));
                // The branch is named after the project with "_develop" appended.
                Assert.Equal("My_Game_develop", Git(root, "rev-parse --abbrev-ref HEAD"));
                Assert.Equal("Initial commit of My_Game", Git(root, "log -1 --format=%s"));
                Assert.True(Field<Button>(launcher, "CompileCodeButton").Enabled);
                Assert.False(Field<Button>(launcher, "StartEditorButton").Enabled);

                DialogTexts.Clear();
                using (AnswerDialogs())
                    Field<Button>(launcher, "CompileCodeButton").PerformClick();
                Assert.True(File.Exists(Path.Combine(root, "bin", "x86", "Debug", "My_Game.exe")), string.Join("\n", DialogTexts));
                // A successful build shows no dialog at all.
                Assert.Empty(DialogTexts);
                Assert.True(Field<Button>(launcher, "StartEditorButton").Enabled);

                // Build Code makes the project's domain anew: the editor starts again, as often as asked.
                for (int start = 0; start < 2; start++)
                {
                    if (start > 0)
                        Field<Button>(launcher, "CompileCodeButton").PerformClick();
                    Field<Button>(launcher, "StartEditorButton").PerformClick();
                    // The launcher hides while the editor runs and comes back once the editor
                    // closes.
                    Assert.False(launcher.Visible);
                    var domain = Field<AppDomain>(launcher, "TactileDomain");
                    // DoCallBack runs static methods in the project's domain. Results come back
                    // through SetData and GetData.
                    domain.DoCallBack(FindEditor);
                    domain.DoCallBack(CloseEditor);
                    Assert.Equal("Tactile Editor - My_Game", domain.GetData("EditorTitle"));
                    Assert.Equal("Project Tactile", domain.GetData("EditorDomain"));
                    Assert.Equal(new[] { "TactileConfig", "TactileLibrary" }, (string[])domain.GetData("Libraries"));
                    WaitFor(() => launcher.Visible && launcher.Enabled);
                }
                Close(launcher);
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
            }
        }

        [Fact]
        public void NewProjectFromAContentZipWithoutItsProjectFailsAndAsksAgain()
        {
            string output = ProgramOutput();
            string zip = Path.Combine(Temp, "NoProject.zip");
            using (var archive = new Ionic.Zip.ZipFile())
            {
                archive.AddEntry("Data/ConfigData.xml", "<XnaContent />");
                archive.Save(zip);
            }
            Directory.CreateDirectory(Path.Combine(Temp, "TactileSharedLibraries"));
            string workingDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = output;
            try
            {
                var launcher = Launch();
                int asked = 0;
                using (AnswerDialogs(form =>
                {
                    if (!(form is Controls.NewProjectForm)) return false;
                    // The form is cancelled the second time it opens. That second showing proves
                    // it came back after the failure.
                    if (++asked == 2) { form.DialogResult = DialogResult.Cancel; return true; }
                    form.Controls.Find("ProjectNameTextBox", true).Single().Text = "Other";
                    form.Controls.Find("LocationTextBox", true).Single().Text = Temp;
                    form.Controls.Find("ContentLocationTextBox", true).Single().Text = zip;
                    ((Button)form.Controls.Find("OkayButton", true).Single()).PerformClick();
                    return true;
                }))
                {
                    Field<ToolStripMenuItem>(launcher, "File_NewProjectToolStripItem").PerformClick();
                }
                Assert.Equal(2, asked);
                Assert.Contains(DialogTexts, x => x.Contains("Project Creation Failed"));
                Assert.DoesNotContain(DialogTexts, x => x.Contains("created successfully"));
                // A failed creation leaves no project folder behind.
                Assert.False(Directory.Exists(Path.Combine(Temp, "Other")));
                Assert.False(Field<Button>(launcher, "CompileCodeButton").Enabled);
                Close(launcher);
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
            }
        }

        // These run inside the project's AppDomain.
        static void FindEditor()
        {
            Form editor = null;
            var clock = Stopwatch.StartNew();
            // Polling stops after 30 seconds. A null editor then reports a null title, which fails
            // the title check.
            while (editor == null && clock.Elapsed.TotalSeconds < 30)
            {
                Thread.Sleep(50);
                editor = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.IsHandleCreated && x.Visible);
            }
            var domain = AppDomain.CurrentDomain;
            domain.SetData("EditorTitle", editor?.Text);
            domain.SetData("EditorDomain", domain.FriendlyName);
            // The project's builds; beside the program no copies sit, so the editor's code gets these
            // (beside the tests their own copies may be found first).
            domain.SetData("Libraries", domain.GetAssemblies().Select(x => x.GetName().Name)
                .Where(x => x == "TactileLibrary" || x == "TactileConfig").Distinct().OrderBy(x => x).ToArray());
        }

        static void CloseEditor()
        {
            // The list is copied first because closing removes forms from OpenForms.
            foreach (Form editor in Application.OpenForms.Cast<Form>().Where(x => x.IsHandleCreated).ToList())
                editor.Invoke((Action)editor.Close);
        }
    }
}
