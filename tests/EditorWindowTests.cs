using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Controls;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    /// <summary>
    /// The editor window on a project made from the game template and its sample content.
    /// </summary>
    public class EditorWindowTests : IDisposable
    {
        /// <summary>
        /// The field initializer gives each test instance its own temp folder, which Dispose
        /// removes whole.
        /// </summary>
        readonly string Temp = Path.Combine(Path.GetTempPath(), "EditorWindowTests-" + Guid.NewGuid().ToString("N"));
        readonly ProjectString Project;
        TactileCoreEditorForm Window;

        string Content { get { return Project.ContentDirectory; } }

        public EditorWindowTests()
        {
            string root = Path.Combine(Temp, "TactileGame");
            // The project template is copied out of the program's output, so tests edit a copy and
            // never the template.
            CopyFolder(Path.Combine(ProgramOutput(), "srcproject", "TactileGame"), root);
            Project = new ProjectString(Path.Combine(root, "TactileGame.sln"), Path.Combine(root, "TactileGame", "TactileGame"),
                Path.Combine(root, "TactileGame", "TactileGameContent"), "TactileGame");
            // Single() requires exactly one zip in srccontent and throws on none or several.
            ZipFile.ExtractToDirectory(Directory.GetFiles(Path.Combine(ProgramOutput(), "srccontent"), "*.zip").Single(), Content);
        }

        public void Dispose()
        {
            // Window stays null when a test fails before Open.
            if (Window != null)
                Window.Dispose();
            Directory.Delete(Temp, true);
        }

        TactileCoreEditorForm Open()
        {
            Window = new TactileCoreEditorForm(null, Project);
            Window.Show();
            // DoEvents processes the messages queued by Show before the tests search for controls.
            Application.DoEvents();
            return Window;
        }

        T Find<T>(string name) where T : Control
        {
            // The search is recursive, and Single() throws if no control or several controls have
            // the name.
            return (T)Window.Controls.Find(name, true).Single();
        }

        // The editor on the container's page of that name.
        Control Editor(string page)
        {
            // Tab pages that hold a TabControl are replaced by their inner pages. Exactly one page
            // in the result may carry the given text.
            return Window.Controls.Find("CoreEditorContainer", true).Single().Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
                .SelectMany(p => p.Controls[0] is TabControl ? ((TabControl)p.Controls[0]).TabPages.Cast<TabPage>() : new[] { p })
                .Single(p => p.Text == page).Controls[0];
        }

        ToolStripMenuItem MenuItem(string name)
        {
            // Menu items are private fields read by reflection, so the field name must match
            // exactly.
            return (ToolStripMenuItem)Window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window);
        }

        // A message box's text (Mono keeps it in a field), else the window's caption.
        static string MessageText(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // Falls back to the caption for any form without that field.
            return field != null ? (string)field.GetValue(f) : f.Text;
        }

        // Runs action; a thread of its own answers each new window (on the window's thread), so the
        // compile dialog is answered while the window's thread waits for it. answer returns null
        // to be asked again later, else what to record.
        static List<string> Answering(Action action, Func<Form, string> answer)
        {
            // Forms already open before the action starts are never answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            bool done = false;
            var thread = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(20);
                    // ToList snapshots OpenForms before any Invoke, since answering can close
                    // forms and change the collection. Each answer runs on the form's own thread.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.IsHandleCreated && f.Visible).ToList())
                    {
                        string text = (string)f.Invoke((Func<string>)(() => answer(f)));
                        // A null answer leaves the form unseen, so it is asked again about 20 ms
                        // later.
                        if (text != null)
                        {
                            seen.Add(f);
                            texts.Add(text);
                        }
                    }
                }
            });
            thread.Start();
            // The action may block in a modal loop on the test thread; the answering thread is
            // what ends it.
            try { action(); }
            finally
            {
                // done is set in finally, so the thread stops even when the action throws. Join
                // makes texts complete before it is returned.
                done = true;
                thread.Join();
            }
            return texts;
        }

        // Presses the compile dialog's button once the compile ends, giving its label; OKs anything else.
        static string CompileAnswer(Form f)
        {
            if (f is TactileContentCompiler.CompileContentForm)
            {
                var okay = (Button)f.Controls.Find("OkayButton", true).Single();
                // The button stays disabled while the compile runs; null means ask again later.
                if (!okay.Enabled)
                    return null;
                string label = f.Controls.Find("ProgressLabel", true).Single().Text;
                okay.PerformClick();
                return label;
            }
            // Any other window is closed with OK, and its text is recorded.
            f.DialogResult = DialogResult.OK;
            return MessageText(f);
        }

        static IEnumerable<TabPage> Pages(TabControl tabs)
        {
            foreach (TabPage page in tabs.TabPages)
            {
                // Each page is selected and messages are pumped before it is yielded. Nested tab
                // controls are walked the same way, and only leaf pages are yielded.
                tabs.SelectedTab = page;
                Application.DoEvents();
                if (page.Controls[0] is TabControl)
                    foreach (TabPage inner in Pages((TabControl)page.Controls[0]))
                        yield return inner;
                else
                    yield return page;
            }
        }

        [Fact]
        public void EveryTabOpensOnTheSampleContent()
        {
            Open();
            var tabs = Find<TactileEditorContainer>("CoreEditorContainer").Controls.OfType<TabControl>().Single();

            var pages = Pages(tabs).ToList();
            Assert.Equal(new[] { "Actor", "Battle Scene", "Classes", "Items/Weapons", "Supports", "Tilesets", "Battler Animations", "Battler Formatting", "Chapters" }, pages.Select(p => p.Text));
            // Each leaf page holds exactly one control, and that control is an ITactileEditor.
            Assert.All(pages, p => Assert.IsAssignableFrom<Interfaces.ITactileEditor>(Assert.Single(p.Controls.Cast<Control>())));
        }

        [Fact]
        public void UnsavedTilesetChange_CancelKeepsTheWindow()
        {
            Open();
            // Editing the name leaves unsaved tileset data, so Close asks before closing.
            Editor("Tilesets").Controls.Find("NameText", true).Single().Text = "Forest";

            var asked = Answering(Window.Close, f =>
            {
                f.DialogResult = DialogResult.Cancel;
                return MessageText(f);
            });

            // Exactly one question is asked. Cancel leaves the window open and not disposed.
            Assert.Contains("tileset data before closing", Assert.Single(asked));
            Assert.False(Window.IsDisposed);
            Assert.True(Window.Visible);
        }

        // Drops the files on the window and picks folder in the import dialog.
        List<string> Drop(string folder, params string[] files)
        {
            // The private drop handler is invoked by reflection with hand-built event args, which
            // hold the file paths under FileDrop.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            return Answering(
                () => Window.GetType().GetMethod("TactileCoreEditorForm_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Window, new object[] { Window, drop }),
                f =>
                {
                    ((ListBox)f.Controls.Find("FolderListBox", true).Single()).SelectedItem = folder;
                    f.DialogResult = DialogResult.OK;
                    return f.Text;
                });
        }

        [Fact]
        public void DroppedPng_IsCopiedIntoTheChosenFolder_FacesReloadOnlyTheBattlerEditors()
        {
            Open();
            string png = Path.Combine(Temp, "Face.png");
            using (var image = new Bitmap(8, 8))
                image.Save(png);
            Control tilesets = Editor("Tilesets");

            // A drop into Graphics replaces every editor, so the old Tilesets editor is disposed.
            Assert.Equal(new[] { "Import Content" }, Drop("Graphics", png));
            Assert.True(File.Exists(Path.Combine(Content, "Graphics", "Face.png")));
            Assert.True(tilesets.IsDisposed);

            // The replacement editor is fetched, because the previous one is disposed. A drop into
            // Graphics\Faces must leave it alone.
            tilesets = Editor("Tilesets");
            Assert.Equal(new[] { "Import Content" }, Drop(@"Graphics\Faces", png));
            Assert.True(File.Exists(Path.Combine(Content, "Graphics", "Faces", "Face.png")));
            Assert.False(tilesets.IsDisposed);
        }

        [Fact]
        public void ClassEditorRename_OpensClass_Rename_FormOnTheClass()
        {
            Open();
            Control classes = Editor("Classes");
            ((TabControl)classes.Parent.Parent).SelectedTab = (TabPage)classes.Parent;

            // Cancel closes the rename form unchanged; the old name is read before it closes.
            var names = Answering(((Button)classes.Controls.Find("RenameClassButton", true).Single()).PerformClick, f =>
            {
                f.DialogResult = DialogResult.Cancel;
                return f.GetType().Name + ": " + f.Controls.Find("OldNameTextBox", true).Single().Text;
            });

            // Soldier is the class selected when the Classes editor opens on the sample content.
            Assert.Equal(new[] { "Class_Rename_Form: Soldier" }, names);
        }

        [Fact]
        public void AnimationEditor_OpensOnTheSelectedClass_BattlerAnimationsReloadAfter()
        {
            // Written before Open so the animator finds a group for the selected class, Soldier.
            // Of the two groups, only Soldier-Lance is expected.
            using (var writer = XmlWriter.Create(Path.Combine(Content, "Data", "Animation_Group_Data.xml")))
                IntermediateSerializer.Serialize(writer, new Dictionary<string, int> { { "Fighter-Axe", 0 }, { "Soldier-Lance", 1 } }, null);
            Open();
            Control classes = Editor("Classes"), battlers = Editor("Battler Animations");
            ((TabControl)classes.Parent.Parent).SelectedTab = (TabPage)classes.Parent;

            var groups = Answering(MenuItem("Editors_AnimationEditorToolStripItem").PerformClick, f =>
            {
                string group = f.Controls.Find("GroupListBox", true).Single().Text;
                f.Close();
                return group;
            });

            Assert.Equal(new[] { "Soldier-Lance" }, groups);
            // Closing the animator replaces the Battler Animations editor.
            Assert.True(battlers.IsDisposed);
        }

        [Fact]
        public void AnimationEditor_ClosingWithDuplicateGroupNames_StaysOpenOnYes()
        {
            Open();
            bool keptOpen = false, yes = true;
            // The animator's caption is recorded at once, because answering it only queues work
            // and does not close it.
            var texts = Answering(MenuItem("Editors_AnimationEditorToolStripItem").PerformClick, f =>
            {
                if (f is TactileAnimator.TactileAnimatorForm)
                    f.BeginInvoke((Action)(() =>
                    {
                        // Two new groups, both "New Group".
                        var add = (Button)f.Controls.Find("AddGroupButton", true).Single();
                        add.PerformClick();
                        add.PerformClick();
                        f.Close();
                        // Read straight after the first Close, which is refused because two groups
                        // share a name.
                        keptOpen = f.Visible;
                        f.Close();
                    }));
                else
                {
                    // Yes to the first question, No after.
                    f.DialogResult = yes ? DialogResult.Yes : DialogResult.No;
                    // Every dialog after the first question gets No, including the uniqueness
                    // warning.
                    yes = false;
                }
                return MessageText(f);
            });

            string save = "Do you want to save animation data before closing?";
            Assert.Equal(new[] { "Tactile Animator", save, "Animation group names must be unique", save }, texts);
            Assert.True(keptOpen);
            // The main window must be visible and enabled again once the animator has closed.
            Assert.True(Window.Visible && Window.Enabled);
        }

        [Fact]
        public void PreviewFonts_DrawsTheSampleTextInTheFont()
        {
            // The sample's font image is a blank placeholder: ink it.
            using (var image = new Bitmap(128, 96))
            {
                using (var g = Graphics.FromImage(image))
                    g.Clear(Color.Black);
                image.Save(Path.Combine(Content, "Graphics", "Fonts", "ConvoFont.png"));
            }
            Open();

            var drawn = Answering(MenuItem("Editors_PreviewFontsToolStripMenuItem").PerformClick, f =>
            {
                var image = (Bitmap)((PictureBox)f.Controls.Find("PreviewPictureBox", true).Single()).Image;
                // Any pixel with alpha above zero counts as ink; the black fill has alpha 255.
                bool inked = Enumerable.Range(0, image.Width).Any(x => Enumerable.Range(0, image.Height).Any(y => image.GetPixel(x, y).A > 0));
                string font = f.Controls.Find("FontComboBox", true).Single().Text;
                f.Close();
                return font + (inked ? " inked" : " blank");
            });

            Assert.Equal(new[] { "ConvoFont inked" }, drawn);
        }

        [Fact]
        public void CompileContent_SucceedsOnTheSampleContent()
        {
            // The text editor's save makes the compiled text folder, which the sample content lacks.
            Directory.CreateDirectory(Path.Combine(Content, "Data", "Text"));
            Open();

            var answers = Answering(MenuItem("File_CompileContentToolStripItem").PerformClick, CompileAnswer);

            Assert.Matches(@"^\d+ files compiled successfully\.$", Assert.Single(answers));
            Assert.True(File.Exists(Path.Combine(Project.DebugContentPath, "manifest.xnb")));
        }

        [Fact]
        public void CompileContentOptions_RecompileAllRebuildsOnce()
        {
            Directory.CreateDirectory(Path.Combine(Content, "Data", "Text"));
            Open();
            var compile = MenuItem("File_CompileContentToolStripItem");
            var options = MenuItem("File_CompileContentOptionsToolStripItem");
            // The first compile builds everything, so the final plain compile has nothing left to
            // do.
            Answering(compile.PerformClick, CompileAnswer);

            var answers = Answering(options.PerformClick, f =>
            {
                if (!(f is CompileContentPrepForm))
                    return CompileAnswer(f);
                ((CheckBox)f.Controls.Find("RecompileAllCheckBox", true).Single()).Checked = true;
                ((Button)f.Controls.Find("OkButton", true).Single()).PerformClick();
                return f.Text;
            });

            // Three windows are expected: the options form, the confirmation, then the compile
            // dialog.
            Assert.Equal(3, answers.Count);
            Assert.Equal("Compile Content Options", answers[0]);
            Assert.StartsWith("Are you sure you want to recompile everything?", answers[1]);
            Assert.Matches(@"^\d+ files compiled successfully\.$", answers[2]);
            Assert.Equal(new[] { "All files are already up to date" }, Answering(compile.PerformClick, CompileAnswer));
        }

        [Fact]
        public void OpenGameContentFolder_HandsTheFolderToXdgOpen()
        {
            // A stand-in xdg-open, first on the PATH, writes down what it was asked to open.
            string bin = Path.Combine(Temp, "bin"), opened = Path.Combine(Temp, "opened.txt");
            Directory.CreateDirectory(bin);
            // The script writes its first argument into opened.txt.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + opened + "\"\n");
            // WriteAllText makes a non-executable file, so chmod is needed before the shell can
            // run it.
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepended with the ':' separator so that bin is searched first.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Open();
                MenuItem("File_OpenContentFolderToolStripItem").PerformClick();
                // Polls up to 250 × 20 ms, about 5 s, for a non-empty file, since the opener runs
                // as a separate process.
                for (int i = 0; i < 250 && !(File.Exists(opened) && new FileInfo(opened).Length > 0); i++)
                    Thread.Sleep(20);
            }
            finally
            {
                // PATH is restored in finally even if opening throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Trim drops the newline that echo adds.
            Assert.Equal(Content, File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void StartGame_RunsTheGameInItsOutputFolder()
        {
            string root = Path.GetDirectoryName(Project.SlnFilename);
            // The library is extracted to Temp/TactileSharedLibraries, next to the copied
            // TactileGame folder.
            ZipFile.ExtractToDirectory(Path.Combine(ProgramOutput(), "srcproject", "Library.zip"), Path.Combine(Temp, "TactileSharedLibraries"));
            // -nodeReuse:false and UseSharedCompilation=false leave no MSBuild node or compiler
            // server running after the build. Stdout is redirected so it can serve as the failure
            // message.
            using (var build = Process.Start(new ProcessStartInfo("dotnet", "build TactileGame.sln -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false")
                { WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Reading to the end before WaitForExit keeps a full output pipe from blocking the
                // build.
                string output = build.StandardOutput.ReadToEnd();
                build.WaitForExit();
                Assert.True(build.ExitCode == 0, output);
            }
            Open();
            var run = MenuItem("RunToolStripMenu");
            // The Run menu is opened before the Start item's text and Enabled state are read.
            run.ShowDropDown();
            var start = MenuItem("Run_StartGameToolStripItem");
            Assert.Equal("Start TactileGame", start.Text);
            Assert.True(start.Enabled);

            start.PerformClick();

            // Content was never compiled, so the game logs that it found no manifest.
            string log = Path.Combine(Project.DebugOutputPath, "EditorException.log");
            Assert.True(File.Exists(log));
            Assert.Contains("manifest.xnb", File.ReadAllText(log));
        }
    }
}
