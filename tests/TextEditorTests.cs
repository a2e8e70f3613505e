/*
 * Drives the text editor form against a temporary content folder. It adds files and keys, saves,
 * exports and imports, searches and auto-formats, and checks the panel state and the files
 * written. Modal dialogs are answered by a timer that finds them by type name. An exception raised
 * while answering a dialog is stored and rethrown once the click returns. Other tests render the
 * message-box preview from generated graphics and font data, and check how process_text splits
 * text into scenes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using Tactile;
using TactileTextEditor;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class TextEditorTests : IDisposable
    {
        readonly string Content;
        readonly List<TactileTextEditorForm> Editors = new List<TactileTextEditorForm>();
        /// <summary>
        /// Set by ClickWithDialog's timer tick and rethrown on the test's own call path.
        /// </summary>
        Exception DialogError;

        public TextEditorTests()
        {
            Content = Path.Combine(Path.GetTempPath(), "txtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Content);
        }

        public void Dispose()
        {
            // Every editor is closed before its folder is deleted.
            foreach (var editor in Editors)
                editor.force_close();
            Directory.Delete(Content, true);
        }

        /// <summary>
        /// The compiled text data is under src, and the XML files are under Data\Text.
        /// </summary>
        string DataFile { get { return Path.Combine(Content, "src", "Data", "Text", "text_data.dat"); } }
        string GraphicsDir { get { return Path.Combine(Content, "Graphics"); } }

        TactileTextEditorForm Open()
        {
            var editor = new TactileTextEditorForm(Path.Combine(Content, "Data", "Text"), Path.Combine(Content, "src", "Data", "Text"),
                GraphicsDir, Content);
            Editors.Add(editor);
            editor.Show();
            return editor;
        }

        static TactileTextEditorPanel Panel(Form editor)
        {
            return Find<TactileTextEditorPanel>(editor, "Text_Editor");
        }

        /// <summary>
        /// Clicks the menu item, answering the first modal form of type name formType with act.
        /// A failing act closes the form so the test never blocks.
        /// </summary>
        void ClickWithDialog(Form editor, string menuItem, string formType, Action<Form> act)
        {
            // Unlike WithDialogs, this timer answers only the first matching form, and then it
            // stops.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == formType && x.Visible);
                if (form == null)
                    return;
                // Stopping before act keeps a later tick from running act a second time while it
                // is still working.
                timer.Stop();
                try { act(form); }
                catch (Exception ex) { DialogError = ex; form.Close(); }
            };
            timer.Start();
            MenuItem(editor, menuItem).PerformClick();
            timer.Dispose();
            // The dialog was closed on failure so the click could return; its error is raised
            // here, wrapped.
            if (DialogError != null)
                throw new Exception("dialog", DialogError);
        }

        /// <summary>
        /// Adds text file fileKey and key to the panel and types text into it.
        /// </summary>
        static void AddEntry(Form editor, string fileKey, string key, string text)
        {
            // The order is needed: a key is added to the file just added, and the text goes into
            // the key just added.
            Find<TextBox>(editor, "FileKeyTextBox").Text = fileKey;
            Find<Button>(editor, "AddFileButton").PerformClick();
            Find<TextBox>(editor, "KeyTextBox").Text = key;
            Find<Button>(editor, "AddKeyButton").PerformClick();
            Find<TextBox>(editor, "EntryTextBox").Text = text;
        }

        [Fact]
        public void MissingData_OpensEmpty_SavedEntryReadsBack()
        {
            var editor = Open();
            Assert.Empty(Find<TreeView>(editor, "FilesTreeView").Nodes);

            // The backticks split the key into the tree levels Menu, Title and Start, as the
            // asserts on the reopened editor show.
            AddEntry(editor, "Ch1", "Menu`Title`Start", "Hi");
            Assert.True(Panel(editor).changed);
            ClickWithDialog(editor, "File_SaveToolStripItem", "MessageBoxForm",
                f => f.Controls.OfType<Button>().Single(x => x.Text == "Yes").PerformClick());
            Assert.False(Panel(editor).changed);

            // What the main window's compile check (TactileCoreEditorForm.is_compile_possible) looks for.
            Assert.True(File.Exists(DataFile));
            Assert.True(Directory.Exists(Path.Combine(Content, "Data", "Text")));
            // text_data.dat as PrepTextEventControlEditor reads it: a Version, then the list.
            using (var stream = new FileStream(DataFile, FileMode.Open))
            {
                // Two objects were serialized one after the other, so they are read back in the
                // same order.
                var formatter = new BinaryFormatter();
                Assert.IsType<Version>(formatter.Deserialize(stream));
                var data = (List<KeyValuePair<string, List<KeyValuePair<string, string>>>>)formatter.Deserialize(stream);
                Assert.Equal("Hi", data.Single(x => x.Key == "Ch1").Value.Single(x => x.Key == "Menu`Title`Start").Value);
            }
            using (XmlReader reader = XmlReader.Create(Path.Combine(Content, "Data", "Text", "Ch1.xml")))
                Assert.Equal("Hi", IntermediateSerializer.Deserialize<Dictionary<string, string>>(reader, null)["Menu`Title`Start"]);

            // A second editor reads only from disk, which shows the saved data is enough to
            // rebuild the trees.
            var reopened = Open();
            Find<TreeView>(reopened, "FilesTreeView").SelectedNode = Find<TreeView>(reopened, "FilesTreeView").Nodes[0];
            var keys = Find<TreeView>(reopened, "KeysTreeView");
            Assert.Equal("Menu", keys.Nodes[0].Text);
            Assert.Equal("Start", keys.Nodes[0].Nodes[0].Nodes[0].Text);
            keys.SelectedNode = keys.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("Hi", Panel(reopened).current_text);
        }

        [Fact]
        public void ExportThenImport_LeavesTextUnchanged()
        {
            var editor = Open();
            // A comment line, a line starting with "[[", and escape codes check that the round
            // trip changes none of them.
            string text = "#note\r\n[[not a key\r\n\\s[1]Hi,\\n\r\n";
            AddEntry(editor, "Ch1", "A`B", text);
            AddEntry(editor, "Ch1", "C", "");
            var panel = Panel(editor);
            // Cleared so that the assert below shows that importing identical text does not mark
            // the panel changed.
            panel.changed = false;
            string folder = Path.Combine(Content, "Export");
            Directory.CreateDirectory(folder);

            panel.export_verbose_script(folder);
            panel.ImportVerboseScript(Path.Combine(folder, "Ch1.txt"));
            panel.update();

            Assert.False(panel.changed);
            var search = panel.Search("Hi", new { IgnoreCommented = true }).ToList();
            // The key C holds empty text and still appears, with 0 results.
            Assert.Equal(new[] { "Ch1-A`B; 1 results", "Ch1-C; 0 results" }, search.Select(x => x.ResultsString));
            panel.ShowResult(search[0], 0);
            Assert.Equal(text, panel.current_text);
        }

        [Fact]
        public void AutoFormat_AddsCommaWait()
        {
            var editor = Open();
            AddEntry(editor, "Ch1", "Intro", "\\s[1]Hi, there");

            ClickWithDialog(editor, "Tools_AutoformatToolStripItem", "AutoFormatOptionsForm",
                f => Find<Button>(f, "OkButton").PerformClick());

            // Auto-format is expected to insert a \w[8] wait after the comma.
            Assert.Contains("Hi,\\w[8] there", Panel(editor).current_text);
        }

        [Fact]
        public void Find_ShowsKeyWithText_SkipsComments()
        {
            var editor = Open();
            AddEntry(editor, "Ch1", "A", "Nothing here");
            AddEntry(editor, "Ch2", "B", "#boss note\r\nThe boss waits");
            AddEntry(editor, "Ch2", "C", "x");

            // The Find form is modeless, so it can be looked up as soon as the click returns.
            MenuItem(editor, "Tools_FindToolStripItem").PerformClick();
            Form find = Application.OpenForms.Cast<Form>().Single(x => x.Text == "Find" && x.Visible);
            Find<TextBox>(find, "SearchTextBox").Text = "boss";
            Find<Button>(find, "FindButton").PerformClick();

            // B contains "boss" twice, but the first is on a # line, so it counts as 1 result; A
            // and C have none.
            Assert.Equal(new[] { "Ch2-B; 1 results" }, Find<ListBox>(find, "ResultsListBox").Items.Cast<string>());
            Assert.Equal("#boss note\r\nThe boss waits", Panel(editor).current_text);
            Assert.Equal("boss", Find<TextBox>(editor, "EntryTextBox").SelectedText);
            // "#boss note\r\n" is 12 characters and "The " is 4 more, so the counted "boss" starts
            // at 16.
            Assert.Equal(16, Panel(editor).CurrentTextPosition);
        }

        /// <summary>
        /// Graphics with a 24x24 red window skin, a white glyph sheet with A at (0,0) and the font
        /// data file giving A an advance of 7.
        /// </summary>
        void WriteGraphics()
        {
            Directory.CreateDirectory(Path.Combine(GraphicsDir, "Windowskins"));
            Directory.CreateDirectory(Path.Combine(GraphicsDir, "Fonts"));
            Directory.CreateDirectory(Path.Combine(GraphicsDir, "Pictures"));
            // Writes a PNG of the given size under GraphicsDir, filled with one colour.
            Action<string, int, int, Color> png = (path, w, h, color) =>
            {
                using (var bmp = new Bitmap(w, h))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(color);
                    bmp.Save(Path.Combine(GraphicsDir, path), ImageFormat.Png);
                }
            };
            png(Path.Combine("Windowskins", "Message_Window.png"), 24, 24, Color.Red);
            png(Path.Combine("Fonts", "ConvoFont_Black.png"), 64, 32, Color.White);
            png(Path.Combine("Pictures", "Arrows.png"), 32, 64, Color.Blue);
            var font = new Font_Data { CharWidth = 8, CharHeight = 16 };
            // The three numbers for 'A' are taken, as the summary says, to be the glyph's position
            // (0, 0) and an advance of 7.
            font.CharacterData.Add('A', new[] { 0, 0, 7 });
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(GraphicsDir, "Fonts", "ConvoFont.xml")))
                IntermediateSerializer.Serialize(writer, font, null);
        }

        [Fact]
        public void PreviewForm_DrawsMessageBoxSizedByTheFontData()
        {
            WriteGraphics();
            // Two boxes: speaker 1 waits after "AAA", speaker 2 says "A".
            using (var form = new Text_Preview_Form("\\s[1]AAA|\\s[2]A", 0, Content, GraphicsDir))
            {
                var image = (Bitmap)Find<PictureBox>(form, "PreviewPictureBox").Image;
                // 3 x 7 = 21 pixels of text, rounded up to 24, plus 16 of border.
                Assert.Equal(40, image.Width);
                Assert.Equal(64, image.Height);
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(9, 9).ToArgb());
                // The wait arrow after the third character.
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(8 + 21 + 4, 9).ToArgb());
                // The two boxes split at | give two pages.
                Assert.Equal("1 / 2", Find<Label>(form, "PageLabel").Text);
            }
        }

        [Fact]
        public void PreviewData_ClearsBoxAfterPlayerInput_UnlessScrolled()
        {
            List<Text_Preview_Data> scenes = Text_Preview_Data.process_text(
                "#comment\r\n\\s[3]One\\n\r\nTwo|\\n\r\nThree\\w[8]|\\scroll\\nFour\r\n\\s[nil]Five");

            // The # line is dropped, and the speaker nil is expected as -2.
            Assert.Equal(new[] { 3, 3, 3, -2 }, scenes.Select(x => x.Speaker));
            Assert.Equal(new[] { true, true, false, false }, scenes.Select(x => x.Wait));
            // The third scene is expected to keep the earlier lines with its own, and its wait is
            // false.
            Assert.Equal("One\r\nTwo\r\n\u0002Three\r\nFour", scenes[2].Text);
            Assert.Equal("Five", scenes[3].Text);
        }
    }
}
