/*
 * Runs the support and tileset editors against a fresh temporary content folder and drives their
 * buttons from code. Each editor is built by reflection on a form that is shown, so its controls
 * have handles. Data files are written and read back with the XNA IntermediateSerializer. Each
 * test checks the dialog captions that appear and the files the editor leaves. Dispose closes
 * every host form and then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class SupportTilesetTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own GUID-named folder
        /// (format "N" has no hyphens), and no data files are shared between tests.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), "support-tileset-" + Guid.NewGuid().ToString("N"));
        readonly List<Form> Hosts = new List<Form>();

        public SupportTilesetTests() { Directory.CreateDirectory(Path.Combine(Dir, "Data")); }

        /// <summary>
        /// Host forms are disposed first, and then the folder is deleted with its contents.
        /// </summary>
        public void Dispose()
        {
            foreach (var host in Hosts) host.Dispose();
            Directory.Delete(Dir, true);
        }

        string DataFile(string name) { return Path.Combine(Dir, "Data", name); }

        void Write<T>(string name, T value)
        {
            using (var writer = XmlWriter.Create(DataFile(name)))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        T Read<T>(string name)
        {
            using (var reader = XmlReader.Create(DataFile(name)))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }

        // The editors are internal: build one by name on a shown form, so its buttons can be clicked.
        UserControl Editor(string name)
        {
            // Each editor's namespace and class have the same name inside the TactileCoreEditor
            // assembly; throwOnError makes a wrong name throw rather than return null.
            var type = Type.GetType("TactileCoreEditor." + name + "." + name + ", TactileCoreEditor", true);
            // The constructor is given the content root folder.
            var editor = (UserControl)Activator.CreateInstance(type, Dir);
            var host = new Form { Size = new Size(900, 700) };
            editor.Dock = DockStyle.Fill;
            host.Controls.Add(editor);
            Hosts.Add(host);
            // Show and DoEvents create the control handles and run pending messages before any
            // test reads or clicks a control.
            host.Show();
            Application.DoEvents();
            return editor;
        }

        static object Field(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelled field fails here with a
            // NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static List<string> ClickYes(Button button)
        {
            // Answers Yes to every dialog the click opens and returns their captions in the order
            // they appeared.
            return WithDialogs(button.PerformClick, f => f.DialogResult = DialogResult.Yes);
        }

        [Fact]
        public void Support_BlankKeyBlocksTheSave()
        {
            var editor = Editor("TactileSupportEditor");
            var captions = ClickYes(Find<Button>(editor, "SaveButton"));

            // With no data file and an empty key, the save prompt comes before the key check, and
            // the failed check still writes nothing.
            Assert.Equal(new[] { "Save", "Support Key Error" }, captions);
            Assert.False(File.Exists(DataFile("Support_Data.xml")));
        }

        [Fact]
        public void Support_DuplicateKeyLeavesTheFile_UniqueKeysSave()
        {
            // Both entries use key "A". The second entry has one support whose Turns value is -5.
            Write("Support_Data.xml", new List<Data_Support> {
                new Data_Support { Key = "A", Id1 = 1, Id2 = 2, Supports = new List<Support_Entry>() },
                new Data_Support { Key = "A", Id1 = 1, Id2 = 3, Supports = new List<Support_Entry> { new Support_Entry { Turns = -5 } } } });
            var before = File.ReadAllBytes(DataFile("Support_Data.xml"));
            var editor = Editor("TactileSupportEditor");
            var save = Find<Button>(editor, "SaveButton");

            // With a duplicate key, only the key error appears: no save prompt is shown, and the
            // file's bytes stay as they were.
            Assert.Equal(new[] { "Support Key Error" }, ClickYes(save));
            Assert.Equal(before, File.ReadAllBytes(DataFile("Support_Data.xml")));

            // Renaming the second entry to "B" makes the keys unique, so the Save prompt appears
            // again.
            Find<ListBox>(editor, "SupportListBox").SelectedIndex = 1;
            Find<TextBox>(editor, "KeyText").Text = "B";
            Assert.Equal(new[] { "Save" }, ClickYes(save));

            var saved = Read<List<Data_Support>>("Support_Data.xml");
            Assert.Equal(new[] { "A", "B" }, saved.Select(s => s.Key));
            // The test expects the saved support lists to be padded to three entries each, from
            // zero and from one, and Turns -5 to be stored as -1.
            Assert.Equal(new[] { 3, 3 }, saved.Select(s => s.Supports.Count));
            Assert.Equal(-1, saved[1].Supports[0].Turns);
        }

        [Fact]
        public void Tileset_EmptyFolderAddsOneAndSavesIt()
        {
            var editor = Editor("TactileTilesetEditor");
            var selector = Find<NumericUpDown>(editor, "TilesetSelectSpinner");
            // With no tileset file, stepping the selector down still gives 0, which the test
            // expects to be a new, editable tileset.
            selector.DownButton();
            Assert.Equal(0, selector.Value);

            Find<TextBox>(editor, "NameText").Text = "Plains";
            Assert.Equal(new[] { "Save" }, ClickYes(Find<Button>(editor, "SaveButton")));

            var saved = Read<Dictionary<int, Data_Tileset>>("Tileset_Data.xml");
            Assert.Equal("Plains", saved.Single().Value.Name);
        }

        [Fact]
        public void Tileset_SaveMovesADuplicateIdToTheFirstFreeOne()
        {
            // The ids are inserted out of order (4, 1, 3).
            Write("Tileset_Data.xml", new Dictionary<int, Data_Tileset> {
                { 4, new Data_Tileset { Id = 4, Name = "c" } },
                { 1, new Data_Tileset { Id = 1, Name = "a" } },
                { 3, new Data_Tileset { Id = 3, Name = "b" } } });
            var editor = Editor("TactileTilesetEditor");
            // Gives the selected tileset the id 3, which "b" already holds.
            Find<NumericUpDown>(editor, "IdSpinner").Value = 3;
            ClickYes(Find<Button>(editor, "SaveButton"));

            var saved = Read<Dictionary<int, Data_Tileset>>("Tileset_Data.xml");
            // The expected keys 3, 4 and 5 mean "b" moves past every id in use to 5, and the ids 1
            // and 2 stay unused.
            Assert.Equal(new[] { 3, 4, 5 }, saved.Keys.OrderBy(k => k));
            Assert.Equal("b", saved[5].Name);
            Find<ListBox>(editor, "TilesetListBox").SelectedIndex = 1;
            Assert.Equal(5, Find<NumericUpDown>(editor, "IdSpinner").Value);
        }

        [Fact]
        public void Tileset_TerrainDialogResultIsStoredInTerrainTags()
        {
            // Terrain ids 1 and 2; list index 1 picks Forest.
            Write("Terrain_Data.xml", new Dictionary<int, Data_Terrain> {
                { 1, new Data_Terrain { Name = "Plains" } }, { 2, new Data_Terrain { Name = "Forest" } } });
            Directory.CreateDirectory(Path.Combine(Dir, "Graphics", "Tilesets"));
            // A 32x16 tileset image; the test expects a click at x 20 to set the second of its two
            // terrain tags.
            using (var png = new Bitmap(32, 16))
                png.Save(Path.Combine(Dir, "Graphics", "Tilesets", "T.png"), System.Drawing.Imaging.ImageFormat.Png);
            var editor = Editor("TactileTilesetEditor");
            Find<TextBox>(editor, "FilenameTextBox").Text = "T";

            var captions = WithDialogs(Find<Button>(editor, "EditTerrainButton").PerformClick, f =>
            {
                // Any other dialog gets OK, so only the terrain form is driven.
                if (f.Name != "Tileset_Terrain_Edit_Form") { f.DialogResult = DialogResult.OK; return; }
                Find<ListBox>(f, "TerrainListBox").SelectedIndex = 1;
                // Calls the private mouse handler directly with a null sender: a left click at
                // (20, 5).
                f.GetType().GetMethod("TilesetPictureBox_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0) });
                Find<Button>(f, "OkButton").PerformClick();
            });

            Assert.Equal(new[] { "Edit Terrain" }, captions);
            var tileset = ((List<Data_Tileset>)Field(editor, "tilesets"))[0];
            // The first tag keeps 0, and the clicked tag becomes 2, the id of the list entry
            // chosen at index 1.
            Assert.Equal(new[] { 0, 2 }, tileset.Terrain_Tags);
        }
    }
}
