using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Controls;
using TactileLibrary;
using TactileLibrary.Config;
using Xunit;

namespace TactileCoreEditor.Tests
{
    public class EditorWindowTests : IDisposable
    {
        readonly string Root = Path.Combine(Path.GetTempPath(), "EditorWindowTests-" + Guid.NewGuid().ToString("N"));
        readonly List<Form> Hosts = new List<Form>();
        readonly ProjectString Project;

        string Content { get { return Project.ContentDirectory; } }

        public EditorWindowTests()
        {
            Project = new ProjectString(Path.Combine(Root, "TactileGame.sln"), Path.Combine(Root, "TactileGame", "TactileGame"),
                Path.Combine(Root, "TactileGame", "TactileGameContent"), "TactileGame");
            Directory.CreateDirectory(Path.Combine(Content, "Data"));
            Write("ConfigData.xml", new ConfigData());
            Write("Support_Data.xml", new List<Data_Support> { new Data_Support { Key = "A", Id1 = 1, Id2 = 2, Supports = new List<Support_Entry>() } });
            Write("Tileset_Data.xml", new Dictionary<int, Data_Tileset> { { 1, new Data_Tileset { Id = 1, Name = "Plains" } } });
            Write("Chapter_Data.xml", new List<Data_Chapter> { new Data_Chapter { Id = "Ch1" } });
        }

        public void Dispose()
        {
            foreach (Form host in Hosts)
                host.Dispose();
            Directory.Delete(Root, true);
        }

        void Write<T>(string name, T value)
        {
            using (var writer = XmlWriter.Create(Path.Combine(Content, "Data", name)))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        TactileEditorContainer Container()
        {
            var container = new TactileEditorContainer { Dock = DockStyle.Fill };
            var host = new Form { Width = 900, Height = 700 };
            host.Controls.Add(container);
            Hosts.Add(host);
            host.Show();
            container.SetDirectory(Project);
            Application.DoEvents();
            return container;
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

        // A message box's text (Mono keeps it in a field), else the window's caption.
        static string MessageText(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field != null ? (string)field.GetValue(f) : f.Text;
        }

        // Runs action; every new modal dialog is handed to answer, and its text recorded.
        static List<string> WithDialogs(Action action, Action<Form> answer)
        {
            var texts = new List<string>();
            var seen = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 50 })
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

        [Fact]
        public void EveryTabOpensItsEditor_NothingAsksOnClosing()
        {
            var container = Container();
            var tabs = container.Controls.OfType<TabControl>().Single();

            var pages = Pages(tabs).ToList();
            Assert.Equal(new[] { "Actor", "Battle Scene", "Supports", "Tilesets", "Chapters" }, pages.Select(p => p.Text));
            Assert.All(pages, p => Assert.IsAssignableFrom<Interfaces.ITactileEditor>(Assert.Single(p.Controls.Cast<Control>())));
            Assert.Empty(WithDialogs(() => Assert.False(container.ChangedCancelClosing()), f => f.Close()));
        }

        [Fact]
        public void UnsavedTilesetChange_CancelStopsTheClose()
        {
            var container = Container();
            ((TextBox)container.Controls.Find("NameText", true).Single()).Text = "Forest";

            var asked = WithDialogs(() => Assert.True(container.ChangedCancelClosing()), f => f.DialogResult = DialogResult.Cancel);
            Assert.Contains("tileset data before closing", Assert.Single(asked));
        }
    }
}
