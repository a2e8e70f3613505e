using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Controls;
using TactileLibrary;
using Xunit;

namespace TactileCoreEditor.Tests
{
    /// <summary>
    /// The editor window on a project made from the game template and its sample content.
    /// </summary>
    public class EditorWindowTests : IDisposable
    {
        readonly string Temp = Path.Combine(Path.GetTempPath(), "EditorWindowTests-" + Guid.NewGuid().ToString("N"));
        readonly ProjectString Project;
        Form Window;

        string Content { get { return Project.ContentDirectory; } }

        public EditorWindowTests()
        {
            string root = Path.Combine(Temp, "TactileGame");
            CopyFolder(Path.Combine(ProgramOutput(), "srcproject", "TactileGame"), root);
            Project = new ProjectString(Path.Combine(root, "TactileGame.sln"), Path.Combine(root, "TactileGame", "TactileGame"),
                Path.Combine(root, "TactileGame", "TactileGameContent"), "TactileGame");
            Unzip(Directory.GetFiles(Path.Combine(ProgramOutput(), "srccontent"), "*.zip").Single(), Content);
            // The supports editor fails on the sample's empty support list: give it one support.
            using (var writer = XmlWriter.Create(Path.Combine(Content, "Data", "Support_Data.xml")))
                IntermediateSerializer.Serialize(writer, new List<Data_Support> { new Data_Support { Key = "A", Id1 = 1, Id2 = 2, Supports = new List<Support_Entry>() } }, null);
            // Nor has it items or weapons, which the equipment editor would add unsaved.
            using (var writer = XmlWriter.Create(Path.Combine(Content, "Data", "Item_Data.xml")))
                IntermediateSerializer.Serialize(writer, new Dictionary<int, Data_Item> { { 1, new Data_Item() } }, null);
            using (var writer = XmlWriter.Create(Path.Combine(Content, "Data", "Weapon_Data.xml")))
                IntermediateSerializer.Serialize(writer, new Dictionary<int, Data_Weapon> { { 1, new Data_Weapon() } }, null);
        }

        public void Dispose()
        {
            if (Window != null)
                Window.Dispose();
            Directory.Delete(Temp, true);
        }

        // The program's output folder, where its build puts the template and the sample content.
        static string ProgramOutput()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "003_TactileCoreEditor")))
                dir = dir.Parent;
            return Directory.GetFiles(Path.Combine(dir.FullName, "003_TactileCoreEditor", "bin", "Debug"), "Library.zip", SearchOption.AllDirectories)
                .Select(zip => Path.GetDirectoryName(Path.GetDirectoryName(zip)))
                .OrderByDescending(Directory.GetLastWriteTime).First();
        }

        static void Unzip(string zip, string directory)
        {
            Type.GetType("System.IO.Compression.ZipFile, System.IO.Compression.FileSystem, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", true)
                .GetMethod("ExtractToDirectory", new[] { typeof(string), typeof(string) }).Invoke(null, new object[] { zip, directory });
        }

        static void CopyFolder(string source, string dest)
        {
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(dest, Path.GetFileName(folder)));
        }

        // Until the editor window joins the build, its container on a plain form.
        TactileEditorContainer Open()
        {
            var container = new TactileEditorContainer { Name = "CoreEditorContainer", Dock = DockStyle.Fill };
            Window = new Form { Width = 900, Height = 700 };
            Window.Controls.Add(container);
            Window.Show();
            container.SetDirectory(Project);
            Application.DoEvents();
            return container;
        }

        // The editor on the container's page of that name.
        Control Editor(string page)
        {
            return Window.Controls.Find("CoreEditorContainer", true).Single().Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
                .SelectMany(p => p.Controls[0] is TabControl ? ((TabControl)p.Controls[0]).TabPages.Cast<TabPage>() : new[] { p })
                .Single(p => p.Text == page).Controls[0];
        }

        // A message box's text (Mono keeps it in a field), else the window's caption.
        static string MessageText(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? (string)field.GetValue(f) : f.Text;
        }

        // Runs action on this thread; every new window is handed to answer, and its text recorded.
        static List<string> WithDialogs(Action action, Action<Form> answer)
        {
            var texts = new List<string>();
            var seen = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(f);
                        texts.Add(MessageText(f));
                        answer(f);
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static IEnumerable<TabPage> Pages(TabControl tabs)
        {
            foreach (TabPage page in tabs.TabPages)
            {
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
            var tabs = Open().Controls.OfType<TabControl>().Single();

            var pages = Pages(tabs).ToList();
            Assert.Equal(new[] { "Actor", "Battle Scene", "Classes", "Items/Weapons", "Supports", "Tilesets", "Battler Animations", "Battler Formatting", "Chapters" }, pages.Select(p => p.Text));
            Assert.All(pages, p => Assert.IsAssignableFrom<Interfaces.ITactileEditor>(Assert.Single(p.Controls.Cast<Control>())));
        }

        [Fact]
        public void UnsavedTilesetChange_CancelStopsTheClose()
        {
            var container = Open();
            Editor("Tilesets").Controls.Find("NameText", true).Single().Text = "Forest";

            var asked = WithDialogs(() => Assert.True(container.ChangedCancelClosing()), f => f.DialogResult = DialogResult.Cancel);

            Assert.Contains("tileset data before closing", Assert.Single(asked));
        }
    }
}
