/*
 * Integration tests that drive the real WinForms map editor launcher, map editor, unit editor
 * manager and unit diff form. Each test instance creates its own temporary folder laid out like a
 * game content tree and writes tileset and terrain data as intermediate-serializer XML. Forms
 * opened through Show, or added to Forms by hand, are disposed in Dispose before the folder is
 * deleted. Controls are found by name with Find, dialogs are answered through WithDialogs
 * callbacks, and mouse input goes through Control's protected handlers via reflection. Map files
 * are text: a tileset id line, a "rows columns" line, then one line of tile ids per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Map_Editor;
using TactileLibrary;
using TactileContentCompiler;
using Xunit;
using Vector2 = Microsoft.Xna.Framework.Vector2;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class MapUnitTests : IDisposable
    {
        /// <summary>
        /// Guid format "N" gives a dashless hex name, so each test instance gets a folder no other
        /// run shares.
        /// </summary>
        readonly string Root = Path.Combine(Path.GetTempPath(), "map-unit-" + Guid.NewGuid().ToString("N"));
        readonly List<Form> Forms = new List<Form>();
        string Content => Path.Combine(Root, "Game", "GameContent");
        string Maps => Path.Combine(Content, "Data", "Map Data", "Maps");
        string UnitDir => Path.Combine(Content, "Data", "Map Data", "Unit Data");

        /// <summary>
        /// xUnit builds a new instance for every fact, so each test starts with freshly created
        /// directories and data files.
        /// </summary>
        public MapUnitTests()
        {
            Directory.CreateDirectory(Maps);
            Directory.CreateDirectory(UnitDir);
            // Tileset 1 carries terrain tags 0, 1, 2 and 9, so tile index 3 maps to terrain 9, the
            // Fort entry; tileset 3 has no tags.
            WriteXml(Path.Combine(Content, "Data", "Tileset_Data.xml"), new Dictionary<int, Data_Tileset> {
                { 3, new Data_Tileset { Id = 3, Name = "Castle", Graphic_Name = "Castle" } },
                { 1, new Data_Tileset { Id = 1, Name = "Field", Graphic_Name = "Field", Terrain_Tags = new List<int> { 0, 1, 2, 9 } } } });
            WriteXml(Path.Combine(Content, "Data", "Terrain_Data.xml"), new Dictionary<int, Data_Terrain> {
                { 9, new Data_Terrain { Id = 9, Name = "Fort" } } });
        }

        public void Dispose()
        {
            // Forms are disposed before the folder is deleted recursively.
            foreach (var form in Forms) form.Dispose();
            Directory.Delete(Root, true);
        }

        static void WriteXml<T>(string path, T value)
        {
            // The using block disposes the writer, so the XML is complete on disk before any form
            // reads it.
            using (var writer = XmlWriter.Create(path))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        /// <summary>
        /// DoEvents pumps pending messages after Show, so the form's load-time work has run before
        /// the test inspects its controls.
        /// </summary>
        T Show<T>(T form) where T : Form
        {
            Forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// OnMouseDown and similar methods are protected. Invoking the virtual method by reflection
        /// raises the control's events as real mouse input would.
        /// </summary>
        static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        /// <summary>
        /// The arguments are the data folder, the maps folder, the tileset graphics folder and an
        /// editor content folder under Root.
        /// </summary>
        MapEditorLauncher Launcher() =>
            Show(new MapEditorLauncher(Path.Combine(Content, "Data"), Maps, Path.Combine(Content, "Graphics", "Tilesets"), Path.Combine(Root, "Editor Content")));

        /// <summary>
        /// Sorting the file names gives the assertions a fixed order to compare against.
        /// </summary>
        string[] MapFiles() => Directory.GetFiles(Maps).Select(Path.GetFileName).OrderBy(x => x).ToArray();

        [Fact]
        public void NewMap_IsWrittenInTheLaunchersFormat_AndNeedsAFreeName()
        {
            File.WriteAllText(Path.Combine(Maps, "Old.map"), "1\n1 1\n0\n");
            var launcher = Launcher();
            bool okForOldName = true;

            // WithDialogs performs the click and hands the dialog it opens to the callback.
            WithDialogs(Find<Button>(launcher, "AddMapButton").PerformClick, f =>
            {
                var name = Find<TextBox>(f, "NameTextBox");
                name.Text = "Old";
                // Typing the name of an existing map must disable OK; the value is read here and
                // asserted after the dialog closes.
                okForOldName = Find<Button>(f, "OkButton").Enabled;
                name.Text = "X";
                Find<NumericUpDown>(f, "WidthSpinner").Value = 20;
                Find<NumericUpDown>(f, "HeightSpinner").Value = 15;
                Find<Button>(f, "OkButton").PerformClick();
            });

            Assert.False(okForOldName);
            var lines = File.ReadAllLines(Path.Combine(Maps, "X.map"));
            // Width 20 and height 15 are written as "15 20", rows before columns, followed by 15
            // lines of 20 zeros.
            Assert.Equal(new[] { "1", "15 20" }, lines.Take(2));
            Assert.Equal(Enumerable.Repeat(string.Join(" ", Enumerable.Repeat("0", 20)), 15), lines.Skip(2));
            Assert.True(MapEditorLauncher.load_map(Path.Combine(Maps, "X.map"), out Data_Map map, out Size size));
            Assert.Equal(20, map.Columns);
            // 20 columns by 15 rows gives a 120 by 90 size, which is 6 per tile in each direction.
            Assert.Equal(new Size(120, 90), size);
        }

        [Fact]
        public void Launcher_LeavesOutATruncatedMap_AndOpensWithoutTilesets()
        {
            // The header promises 2 rows of 3 tiles but only one row follows, so this map is left
            // out of the list and only Old appears.
            File.WriteAllText(Path.Combine(Maps, "Cut.map"), "1\n2 3\n0 0 0\n");
            File.WriteAllText(Path.Combine(Maps, "Old.map"), "1\n1 1\n0\n");
            Assert.Equal(new[] { "Old" }, Find<ListBox>(Launcher(), "MapsListBox").Items.Cast<object>().Select(x => x.ToString()));

            File.Delete(Path.Combine(Content, "Data", "Tileset_Data.xml"));
            // With Tileset_Data.xml removed, the launcher still opens but is disabled.
            Assert.False(Launcher().Enabled);
        }

        [Fact]
        public void MapEditor_PaintsThePickedTile_ShowsTerrain_AndSavesTheFile()
        {
            // A 2-row, 3-column map of tile 0, drawn with a 32 by 32 tileset image.
            File.WriteAllText(Path.Combine(Maps, "Field.map"), "1\n2 3\n0 0 0\n0 0 0\n");
            Directory.CreateDirectory(Path.Combine(Content, "Graphics", "Tilesets"));
            using (var png = new Bitmap(32, 32))
                png.Save(Path.Combine(Content, "Graphics", "Tilesets", "Field.png"), System.Drawing.Imaging.ImageFormat.Png);
            var launcher = Launcher();
            Find<Button>(launcher, "EditMapButton").PerformClick();
            var editor = Application.OpenForms.OfType<MapEditorForm>().Single();
            // The editor is opened by the launcher rather than through Show, so it is registered
            // here for disposal.
            Forms.Add(editor);

            // Tile (1,1) of a 2-tile-wide tileset is tile 3, terrain tag 9.
            Raise(Find<PictureBox>(editor, "TilesetPictureBox"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
            var map = Find<PictureBox>(editor, "MapPictureBox");
            // Tileset click (20,20) is column 1, row 1 of the 16-pixel grid, which is tile 1*2+1 =
            // 3. Map click (33,17) is column 2, row 1, the last tile of the second row.
            Raise(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 33, 17, 0));
            // The mouse move is what refreshes the cursor label with location, tile and terrain.
            Raise(map, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 33, 17, 0));

            Assert.Equal("Loc: 2, 1  Tile: 3  Terrain: 9: Fort", ((StatusStrip)Find<Control>(editor, "MainStatusStrip")).Items["CursorLabel"].Text);
            // Closing with unsaved edits asks with a "Save" dialog; Cancel keeps the editor open
            // and the file untouched.
            Assert.Equal(new[] { "Save" }, WithDialogs(editor.Close, f => f.DialogResult = DialogResult.Cancel));
            Assert.True(editor.Visible);
            // Saves through the first menu's save item, after which the second row reads "0 0 3".
            Assert.Equal("0 0 0", File.ReadAllLines(Path.Combine(Maps, "Field.map"))[3]);
            ((ToolStripMenuItem)((MenuStrip)Find<Control>(editor, "EditorMenuStrip")).Items[0]).DropDownItems["saveToolStripMenuItem"].PerformClick();
            Assert.Equal(new[] { "1", "2 3", "0 0 0", "0 0 3" }, File.ReadAllLines(Path.Combine(Maps, "Field.map")));

            // force_close shuts the editor without the save prompt, and the launcher is shown
            // again.
            editor.force_close();
            Assert.True(launcher.Visible);
        }

        [Fact]
        public void Launcher_RefusesADuplicateName_RenamesAndCopies()
        {
            File.WriteAllText(Path.Combine(Maps, "Forest.map"), "1\n1 2\n0 5\n");
            File.WriteAllText(Path.Combine(Maps, "Hill.map"), "1\n1 1\n0\n");
            var launcher = Launcher();
            var list = Find<ListBox>(launcher, "MapsListBox");
            list.SelectedIndex = list.Items.IndexOf("Forest");
            var name = Find<TextBox>(launcher, "NameTextBox");
            var save = Find<Button>(launcher, "SaveButton");

            // Renaming Forest to the existing Hill raises "Save Map" and then "Map Name Conflict";
            // both are answered OK, yet no file changes.
            name.Text = "Hill";
            Assert.Equal(new[] { "Save Map", "Map Name Conflict" }, WithDialogs(save.PerformClick, f => f.DialogResult = DialogResult.OK));
            Assert.Equal(new[] { "Forest.map", "Hill.map" }, MapFiles());

            // A free name renames the file, so Forest.map is replaced by Wood.map.
            name.Text = "Wood";
            WithDialogs(save.PerformClick, f => f.DialogResult = DialogResult.OK);
            Assert.Equal(new[] { "Hill.map", "Wood.map" }, MapFiles());

            // A copy of a copy drops the suffix before numbering: "Wood - Copy" then "Wood - Copy(1)".
            Find<Button>(launcher, "CopyMapButton").PerformClick();
            // The new copy becomes the selected item, so the second click copies the copy.
            Assert.Equal("Wood - Copy", list.SelectedItem);
            Find<Button>(launcher, "CopyMapButton").PerformClick();
            Assert.Equal(new[] { "Hill.map", "Wood - Copy(1).map", "Wood - Copy.map", "Wood.map" }, MapFiles());
            // The copy keeps the source map's exact text.
            Assert.Equal("1\n1 2\n0 5\n", File.ReadAllText(Path.Combine(Maps, "Wood - Copy(1).map")));
        }

        [Fact]
        public void Launcher_ShowsEveryButtonInsideItsPanel()
        {
            var panel = Find<FlowLayoutPanel>(Launcher(), "ButtonsFlowPanel");
            // Each button's bounds must fit in the panel's client area; the button name is the
            // failure message.
            Assert.All(panel.Controls.Cast<Control>(), b => Assert.True(panel.ClientRectangle.Contains(b.Bounds), b.Name));
        }

        /// <summary>
        /// The last data line holds the team before the bar; team 2 is reported as Enemy in the
        /// diff.
        /// </summary>
        static Data_Unit Generic(int team, string id = "") =>
            new Data_Unit { type = "generic", identifier = id, data = $"a\nb\nc\nd\ne\n{team}|0" };

        Unit_Editor_Manager UnitManager()
        {
            // Directory.CreateDirectory returns the folder's info, so an empty Game.sln is placed
            // in Root for ProjectString.
            File.WriteAllText(Directory.CreateDirectory(Root).FullName + "/Game.sln", "");
            WriteXml(Path.Combine(Content, "Data", "Chapter_Data.xml"), new List<Data_Chapter> { new Data_Chapter { Id = "Ch1" }, new Data_Chapter { Id = "Ch10" } });
            // The only map is Ch10x, whose name begins with both chapter ids Ch1 and Ch10.
            File.WriteAllText(Path.Combine(Maps, "Ch10x.map"), "1\n2 2\n0 0\n0 0\n");
            WriteXml(Path.Combine(UnitDir, "Ch1.xml"), new Map_Unit_Data());
            WriteXml(Path.Combine(UnitDir, "Ch10.xml"), new Map_Unit_Data { Units = {
                { new Vector2(1, 1), Generic(2, "Boss") },
                { new Vector2(0, 1), new Data_Unit { type = "character", data = "Eirika\n1|x" } } } });
            // No Graphics/Pictures/Minimap_Sprites.png: the preview falls back to dots.
            return Show(new Unit_Editor_Manager(new ProjectString(Path.Combine(Root, "Game.sln"), Path.Combine(Root, "Game", "Game"), Content, "Game")));
        }

        [Fact]
        public void UnitManager_MatchesAMapToItsUnitDataByTheLongestChapterId()
        {
            var manager = UnitManager();
            // Both ids are prefixes of Ch10x; the longer one wins, so Ch10.xml is selected and the
            // editor can start.
            Find<ListBox>(manager, "MapsListBox").SelectedIndex = 0;
            Application.DoEvents();

            Assert.Equal("Ch10.xml", Find<ListBox>(manager, "UnitsListBox").SelectedItem);
            Assert.True(Find<Button>(manager, "StartEditorButton").Enabled);
        }

        [Fact]
        public void UnitDiff_ListsAMovedUnit_AddedUnitAndTeamCounts()
        {
            // Compared with Ch10.xml, Boss moves from (1,1) to (3,4), Eirika stays put and a
            // second enemy appears at (5,5), taking the Enemy count from 1 to 2.
            WriteXml(Path.Combine(UnitDir, "Ch10 Other.xml"), new Map_Unit_Data { Units = {
                { new Vector2(3, 4), Generic(2, "Boss") },
                { new Vector2(0, 1), new Data_Unit { type = "character", data = "Eirika\n1|x" } },
                { new Vector2(5, 5), Generic(2) } } });
            var manager = UnitManager();
            Find<ListBox>(manager, "UnitsListBox").SelectedItem = "Ch10.xml";

            WithDialogs(Find<Button>(manager, "GenerateDiffFileButton").PerformClick, f =>
            {
                Find<ListBox>(f, "FilesListBox").SelectedItem = "Ch10 Other";
                Find<Button>(f, "OkButton").PerformClick();
            });
            var diff = Application.OpenForms.OfType<UnitDiffForm>().Single();
            Forms.Add(diff);
            string report = Find<TextBox>(diff, "ReportTextBox").Text;

            // Newlines are normalised to \r\n so the expected text matches on any platform.
            Assert.Contains("Moved: 1\r\n  generic \"Boss\" (Enemy): (1, 1) -> (3, 4)\r\n", report.Replace(Environment.NewLine, "\r\n"));
            Assert.Contains("Added: 1\r\n  generic (Enemy) at (5, 5)\r\n", report.Replace(Environment.NewLine, "\r\n"));
            Assert.Contains("Removed: 0", report);
            Assert.Contains("Changed: 0", report);
            Assert.Contains("Enemy: 1 -> 2", report);
        }

        [Fact]
        public void UnitManager_RunsTheGameAndCopiesBackItsSavedUnitData()
        {
            // Copies the game project, unpacks the shared library and content archives, then
            // builds it. The two build options stop MSBuild node reuse and the shared compiler
            // server, so no build processes are left running.
            string output = ProgramOutput();
            string root = Path.Combine(Root, "TactileGame");
            CopyFolder(Path.Combine(output, "srcproject", "TactileGame"), root);
            System.IO.Compression.ZipFile.ExtractToDirectory(Path.Combine(output, "srcproject", "Library.zip"), Path.Combine(Root, "TactileSharedLibraries"));
            string content = Path.Combine(root, "TactileGame", "TactileGameContent");
            System.IO.Compression.ZipFile.ExtractToDirectory(Directory.GetFiles(Path.Combine(output, "srccontent"), "*.zip").Single(), content);
            var build = GameTemplateTests.Run("dotnet", "build TactileGame.sln -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false", root);
            Assert.True(build.Code == 0, build.Output);

            var manager = Show(new Unit_Editor_Manager(new ProjectString(Path.Combine(root, "TactileGame.sln"), Path.Combine(root, "TactileGame", "TactileGame"), content, "TactileGame")));
            Find<ListBox>(manager, "MapsListBox").SelectedItem = "Ch1.map";
            // The game reads the source Ch1 and saves under the unit data name.
            Find<TextBox>(manager, "UnitDataTextBox").Text = "Ch1 placed";
            // After the game exits the manager recompiles the content; its dialog is closed when done.
            bool compiled = false;
            // A background thread polls every 20 ms, up to 3000 times (about a minute), for a
            // compile dialog whose handle exists. It works on the dialog through Invoke on the UI
            // thread and clicks Okay once it is enabled.
            var closer = new Thread(() =>
            {
                for (int i = 0; i < 3000 && !compiled; i++)
                {
                    Thread.Sleep(20);
                    var form = Application.OpenForms.OfType<CompileContentForm>().FirstOrDefault(f => f.IsHandleCreated);
                    form?.Invoke((Action)(() =>
                    {
                        var okay = Find<Button>(form, "OkayButton");
                        if (okay.Enabled) { compiled = true; okay.PerformClick(); }
                    }));
                }
            }) { IsBackground = true };
            closer.Start();
            Find<Button>(manager, "StartEditorButton").PerformClick();
            // The test thread keeps pumping messages under the same bound, so the game run and
            // compile dialog can progress while the closer waits.
            for (int i = 0; i < 3000 && !compiled; i++) { Thread.Sleep(20); Application.DoEvents(); }

            Assert.True(compiled);
            string unitData = Path.Combine(content, "Data", "Map Data", "Unit Data");
            // The saved unit data must have the same unit positions as the source Ch1 it was read
            // from.
            using (var a = XmlReader.Create(Path.Combine(unitData, "Ch1.xml")))
            using (var b = XmlReader.Create(Path.Combine(unitData, "Ch1 placed.xml")))
                Assert.Equal(IntermediateSerializer.Deserialize<Map_Unit_Data>(a, null).Units.Keys,
                    IntermediateSerializer.Deserialize<Map_Unit_Data>(b, null).Units.Keys);
            // No SavedUnitData folder may be left in the build output.
            Assert.False(Directory.Exists(Path.Combine(root, "bin", "x86", "Debug", "SavedUnitData")));
            Assert.Equal("Ch1 placed.xml", Find<ListBox>(manager, "UnitsListBox").SelectedItem);
        }
    }
}
