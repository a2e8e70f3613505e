/*
 * Lists the map files in a directory and lets the user rename a map, change its tileset, add,
 * copy, remove or save maps, and open one in a separate editor window. A map file is plain text:
 * the tileset id on the first line, then "rows columns", then one line per row of space-separated
 * integers. MapNames matches the list box item by item, and MapIndex selects the entry whose data
 * sits in CurrentMap and CurrentMapName. Edits stay in memory, marked by Changed, until they are
 * saved. The updating flag is raised whenever code changes controls itself, so that their event
 * handlers ignore those changes.
 */
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using TactileLibrary;

namespace TactileCoreEditor.Map_Editor
{
    public partial class MapEditorLauncher
        : Form, ITactileSubEditor
    {
        /// <summary>
        /// Pixels per tile in the preview, so a 20 by 15 map gets a 120 by 90 preview box.
        /// </summary>
        public const int PREVIEW_TILE_SIZE = 6;
        private const string EXTENSION = ".map";
        bool _changed;
        bool Changed
        {
            // Setting this also refreshes which buttons are enabled, so the Save button follows
            // the pending-edit state.
            get => _changed; set
            {
                _changed = value;
                refresh_controls_enabled();
            }
        }
        /// <summary>
        /// While true, the list, name and tileset handlers ignore events raised by programmatic
        /// changes.
        /// </summary>
        bool updating;
        /// <summary>
        /// Index into MapNames of the map being shown, or -1 when nothing is selected.
        /// </summary>
        int MapIndex;
        string DataDirectory;
        string MapDirectory;
        string TilesetDirectory;
        string EditorContentDirectory;
        List<Data_Tileset> Tilesets;
        Dictionary<int, Data_Terrain> TerrainData;
        /// <summary>
        /// May differ from MapNames[MapIndex] while a rename is pending; the file is renamed only
        /// on save.
        /// </summary>
        string CurrentMapName;
        Data_Map CurrentMap;

        /// <summary>
        /// Kept in the same order as MapsListBox items, which refresh_map_listbox rebuilds from
        /// this list.
        /// </summary>
        List<string> MapNames;
        /// <summary>
        /// Non-null only while an editor window opened from here is open; the FormClosed handler
        /// clears it.
        /// </summary>
        MapEditorForm EditorForm;

        public MapEditorLauncher(string dataDirectory, string mapDirectory, string tilesetDirectory, string editorContentDirectory)
        {
            this.InitializeComponent();

            // set these first so that loading is possible
            this.DataDirectory = dataDirectory;
            this.MapDirectory = mapDirectory;
            this.TilesetDirectory = tilesetDirectory;
            this.EditorContentDirectory = editorContentDirectory;

            load_map_names();
            load_tilesets();

            // Tilesets stays null when the tileset data file is missing, and the whole form is
            // then disabled.
            if (Tilesets == null)
            {
                Enabled = false;
                return;
            }
            else load_terrain();
        }

        public void CoreEditor_Compiling(object sender, EventArgs e)
        {
            // Input is blocked while the core editor compiles and is restored by
            // CoreEditor_Compiled.
            this.Enabled = false;
        }
        public void CoreEditor_Compiled(object sender, EventArgs e)
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Returns Yes when the caller may proceed: nothing was pending, or the user saved
        /// successfully. A save that fails the unique-name check becomes Cancel.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            // While the map editor window is open, that window holds the live map data, so it is
            // asked instead.
            if (EditorForm != null)
                return EditorForm.save_check(false);

            if (Changed)
            {
                // Raised so that a Cancel, which resets the list selection, does not trigger
                // change_index.
                updating = true;
                DialogResult r = confirm_edited_save((Maybe<string>)$"Do you want to save map data before {msg}?");
                if (r == DialogResult.Yes)
                {
                    if (!save_data())
                    {
                        updating = false;
                        return DialogResult.Cancel;
                    }
                }
                updating = false;
                return r;
            }
            return DialogResult.Yes;
        }

        void refresh_controls_enabled()
        {
            Button removeMap = RemoveMapButton;
            Button editMap = EditMapButton;
            Button copyMap = CopyMapButton;

            // Every per-map control needs a selection, and Save also needs pending changes.
            NameTextBox.Enabled =
            TilesetComboBox.Enabled =
            copyMap.Enabled =
            editMap.Enabled =
            removeMap.Enabled = MapsListBox.SelectedIndex >= 0;
            SaveButton.Enabled = MapsListBox.SelectedIndex >= 0 && Changed;
        }

        void load_tilesets()
        {
            // File access is serialized on a lock shared with the main editor form.
            lock (TactileCoreEditorForm.IoLock)
            {
                string d = Path.Combine(DataDirectory, "Tileset_Data.xml");
                if (File.Exists(d))
                {
                    using (XmlReader xmlReader = XmlReader.Create(d))
                    {
                        var data = IntermediateSerializer.Deserialize<Dictionary<int, Data_Tileset>>(xmlReader, null);
                        Tilesets = new List<Data_Tileset>();
                        // Repeatedly removes the smallest remaining id, so keys {3, 1, 2} produce
                        // tilesets in order 1, 2, 3.
                        while (data.Count > 0)
                        {
                            int? min = null;
                            foreach (var pair in data)
                                if (min == null || pair.Key < min)
                                    min = pair.Key;

                            Tilesets.Add(data[(int)min]);
                            data.Remove((int)min);
                        }

                        // Combo items are added in Tilesets order, so a combo index can be used
                        // directly as a Tilesets index; an id of 7 shows as "007: name".
                        TilesetComboBox.Items.Clear();
                        foreach (Data_Tileset td in Tilesets)
                            TilesetComboBox.Items.Add(String.Format("{0:D3}: {1}", td.Id, td.Name));
                    }
                }
            }
        }

        void load_terrain()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                string d = Path.Combine(DataDirectory, "Terrain_Data.xml");
                if (File.Exists(d))
                {
                    using (XmlReader xmlReader = XmlReader.Create(d))
                    {
                        // TerrainData stays null if the file is missing; it is only handed on to
                        // the editor window.
                        TerrainData = IntermediateSerializer.Deserialize<Dictionary<int, Data_Terrain>>(xmlReader, null);
                    }
                }
            }
        }

        void load_map_names()
        {
            MapNames = new List<string>();

            Data_Map map;
            Size size;
            // Only files that parse as maps are listed; the parsed map itself is discarded.
            foreach (var map_name in Directory.GetFiles(MapDirectory, "*" + EXTENSION))
            {
                if (load_map(map_name, out map, out size))
                {
                    MapNames.Add(Path.GetFileNameWithoutExtension(map_name));
                }
            }
            refresh_map_listbox();
        }

        string map_filename(string mapName) => Path.Combine(MapDirectory, mapName + EXTENSION);

        void load_current_map()
        {
            // An index of -1 means no selection, which clears the pending map state.
            if (MapIndex == -1)
            {
                reset_map();
                return;
            }

            CurrentMapName = MapNames[MapIndex];

            Data_Map map;
            Size previewSize;
            // On a parse failure the name set above is cleared again by reset_map.
            if (load_map(map_filename(MapNames[MapIndex]), out map, out previewSize))
            {
                CurrentMap = map;
                PreviewPictureBox.Size = previewSize;
                NameTextBox.Enabled = true;
            }
            else reset_map();
        }

        /// <summary>
        /// Parses the text map format; on any handled failure it returns false with a null map and
        /// an empty size.
        /// </summary>
        internal static bool load_map(string filename, out Data_Map map, out Size previewSize)
        {
            try
            {
                if (File.Exists(filename))
                {
                    using (StreamReader reader = new StreamReader(filename))
                    {
                        int tileset;
                        // A first line that is not an integer tileset id rejects the file.
                        if (!int.TryParse(reader.ReadLine(), out tileset))
                        {
                            map = null;
                            previewSize = Size.Empty;
                            return false;
                        }

                        // Line two holds rows then columns, but values are stored as [column,
                        // row]: "2 3" makes a 3 by 2 array, and with rows "0 1 2" and "3 4 5",
                        // values[2, 1] is 5.
                        string[] splitLine = reader.ReadLine().Split(new char[] { ' ' });
                        int rows = Convert.ToInt32(splitLine[0]);
                        int columns = Convert.ToInt32(splitLine[1]);
                        int[,] mapvalues = new int[columns, rows];

                        for (int r = 0; r < rows; r++)
                        {
                            splitLine = reader.ReadLine().Split(new char[] { ' ' });
                            for (int c = 0; c < columns; c++)
                            {
                                mapvalues[c, r] = Convert.ToInt32(splitLine[c]);
                            }
                        }
                        map = new Data_Map(mapvalues: mapvalues, tileset: tileset);
                        // For that 3-column, 2-row example the preview is 18 by 12 pixels.
                        previewSize = new Size(map.Columns * PREVIEW_TILE_SIZE, map.Rows * PREVIEW_TILE_SIZE);
                        return true;
                    }
                }
            }
            catch (FileNotFoundException) { }
            catch (FormatException) { }
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }
            map = null;
            previewSize = Size.Empty;
            return false;
        }

        void save_map(string mapName, Data_Map mapData) => save_map_file(map_filename(mapName), mapData);

        internal static void save_map_file(string filename, Data_Map mapData)
        {
            // Writes the same layout that load_map reads, rows before columns.
            using (StreamWriter writer = new StreamWriter(filename))
            {
                //save tileset
                writer.WriteLine(mapData.GetTileset());
                //save width and height
                writer.WriteLine(string.Format("{0} {1}", mapData.Rows, mapData.Columns));

                for (int r = 0; r < mapData.Rows; r++)
                {
                    string row = "";
                    // Cells are joined with single spaces and no trailing space, so a row of 1, 2,
                    // 3 becomes "1 2 3".
                    for (int c = 0; c < mapData.Columns; c++)
                    {
                        row += mapData.values[c, r].ToString();
                        if (c < mapData.Columns - 1)
                            row += ' ';
                    }
                    writer.WriteLine(row);
                }
            }
        }

        bool save_data()
        {
            // A name conflict aborts before anything is written.
            if (!unique_map_name_check())
                return false;

            save_current_map();

            // Rebuilding the list removes the "*" marker while keeping the selection and the
            // scroll position.
            refresh_map_listbox(true);
            return true;
        }

        /// <summary>
        /// Requires a valid MapIndex; writes the pending map and applies a pending rename.
        /// </summary>
        void save_current_map()
        {
            bool hasNameChanged = MapNames[MapIndex] != CurrentMapName;

            // The new file is written before the old one is deleted, so a failed write leaves the
            // original in place.
            save_map(CurrentMapName, CurrentMap);

            if (hasNameChanged) delete_map(MapNames[MapIndex]);

            MapNames[MapIndex] = CurrentMapName;
            Changed = false;
        }

        void delete_map(string mapName) => File.Delete(map_filename(mapName));

        /// <summary>
        /// Discards pending edits; Changed is cleared, which also updates the buttons.
        /// </summary>
        void reset_map()
        {
            CurrentMapName = "";
            CurrentMap = null;
            Changed = false;
            NameTextBox.Enabled = false;
        }

        void refresh_map_listbox(bool rememberPosition = false)
        {
            // Clearing the items drops the selection, so it is captured first; callers that must
            // not trigger change_index set updating beforehand.
            int s, t;
            s = MapsListBox.SelectedIndex;
            t = MapsListBox.TopIndex;
            MapsListBox.Items.Clear();
            foreach (string mn in MapNames)
            {
                MapsListBox.Items.Add(Path.GetFileNameWithoutExtension(mn));
            }
            if (rememberPosition)
            {
                // Clamped to the new count, so a selection of 4 in a list now holding 3 items
                // becomes 2.
                MapsListBox.SelectedIndex = Math.Min(s, MapsListBox.Items.Count - 1);
                MapsListBox.TopIndex = t;
            }
        }

        /// <summary>
        /// Marks the entry as unsaved: "name*", or "old* - new" while a rename is pending.
        /// </summary>
        void refresh_editing_map_list()
        {
            if (MapNames[MapIndex] == CurrentMapName)
            {
                MapsListBox.Items[MapIndex] =
                    CurrentMapName + "*";
            }
            else
            {
                MapsListBox.Items[MapIndex] =
                    MapNames[MapIndex] + "*" +
                    " - " + CurrentMapName;
            }
        }


        bool unique_map_name_check()
        {
            // The current entry is skipped, so saving under an unchanged name passes; the
            // comparison is exact string equality.
            if (Enumerable.Range(0, MapNames.Count).Where(x => x != MapIndex).Any(x => MapNames[x] == CurrentMapName))
            {
                MessageBox.Show($"There is already a map with the name \"{CurrentMapName}\"\n" +
                    $"The new map name must be unique.",
                    "Map Name Conflict", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            return true;
        }

        DialogResult confirm_edited_save(Maybe<string> message = new Maybe<string>())
        {
            // A Nothing message falls back to the default prompt naming the current map.
            if (message.IsNothing)
                message = $"Save changes to map \"{CurrentMapName}\"?";
            // The third button, Cancel, is the default.
            DialogResult r = MessageBox.Show(message, "Save", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);

            // Cancel puts the list selection back to the map being edited, undoing the click that
            // caused the prompt.
            if (r == DialogResult.Cancel)
                MapsListBox.SelectedIndex = MapIndex;

            return r;
        }

        /// <summary>
        /// Returns true when the caller should abort: on Cancel, or when the save fails the name
        /// check. OK and Yes both save, because some callers show OK/Cancel boxes; No does nothing
        /// and leaves Changed as it is.
        /// </summary>
        bool confirm_changed(DialogResult result)
        {
            bool cancel = false;
            updating = true;
            switch (result)
            {
                case DialogResult.OK:
                case DialogResult.Yes:
                    if (!save_data())
                    {
                        cancel = true;
                    }
                    break;
                case DialogResult.Cancel:
                    cancel = true;
                    break;
            }
            updating = false;
            return cancel;
        }

        public void force_close()
        {
            // Clearing Changed first keeps FormClosing from prompting.
            Changed = false;
            if (EditorForm != null)
                EditorForm.force_close();
            Close();
        }

        private void MapEditorLauncher_Shown(object sender, EventArgs e)
        {
            if (Tilesets == null)
                return;
            // Suppresses the list handler, then calls change_index once directly; Math.Min(0,
            // count - 1) gives -1 when there are no maps.
            updating = true;
            MapsListBox.SelectedIndex = Math.Min(0, MapsListBox.Items.Count - 1);
            change_index(MapsListBox.SelectedIndex);
        }


        private void MapsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
                change_index(MapsListBox.SelectedIndex);
        }
        /// <summary>
        /// Leaves the current map, offering to save pending edits first, then loads the map at
        /// index, or none for -1.
        /// </summary>
        private void change_index(int index)
        {
            updating = true;
            if (Changed)
            {
                // An invalid pending name blocks the switch, and the selection returns to the
                // edited map.
                if (!unique_map_name_check())
                {
                    MapsListBox.SelectedIndex = MapIndex;
                    updating = false;
                    return;
                }
                var r = confirm_edited_save();
                switch (r)
                {
                    case DialogResult.Cancel:
                        // confirm_edited_save has already restored the selection.
                        updating = false;
                        return;
                    case DialogResult.Yes:
                        // The name was already validated above, so save_current_map is called
                        // directly rather than save_data.
                        save_current_map();
                        break;
                }
            }
            // Pending edits are dropped on No, and the rebuild clears any "*" marker.
            reset_map();
            refresh_map_listbox(true);

            MapIndex = index;
            load_current_map();
            refresh_controls_enabled();
            MapSizeLabel.Text = "--x--";
            if (CurrentMap != null)
            {
                NameTextBox.Text = CurrentMapName;
                // An unknown tileset id gives IndexOf(null) == -1, which clears the combo box.
                var tileset = Tilesets.FirstOrDefault(x => x.Id == CurrentMap.GetTileset());
                // Keeps the combo handler from treating the programmatic selection as a user edit.
                updating = true;
                // Columns are shown first, e.g. "3x2".
                MapSizeLabel.Text = $"{CurrentMap.Columns}x{CurrentMap.Rows}";
                TilesetComboBox.SelectedIndex = Tilesets.IndexOf(tileset);
            }
            PreviewPictureBox.Invalidate();
            updating = false;
        }

        /// <summary>
        /// Each keystroke records a pending rename; the file is left alone until a save.
        /// </summary>
        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating && CurrentMap != null)
            {
                updating = true;
                CurrentMapName = NameTextBox.Text;
                Changed = true;
                refresh_editing_map_list();
                updating = false;
            }
        }

        private void TilesetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                if (CurrentMap != null && TilesetComboBox.SelectedIndex > -1)
                {
                    updating = true;
                    // A new map object is built from the same cell values with the chosen tileset
                    // id; the combo index maps directly onto Tilesets.
                    CurrentMap = new Data_Map(mapvalues: CurrentMap.values, tileset: Tilesets[TilesetComboBox.SelectedIndex].Id);
                    Changed = true;
                    refresh_editing_map_list();
                    updating = false;
                }
                // Redraws with the new tileset's terrain colours.
                PreviewPictureBox.Invalidate();
            }
        }

        private void PreviewPictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Unknown tilesets and missing maps leave a black preview.
            e.Graphics.Clear(Color.Black);
            if (CurrentMap == null)
                return;

            var tileset = Tilesets.FirstOrDefault(x => x.Id == CurrentMap.GetTileset());
            if (tileset == null)
                return;

            draw_map_preview(e, CurrentMap, tileset);
        }

        /// <summary>
        /// Each cell value indexes the tileset's Terrain_Tags, and that tag selects a colour; cells
        /// whose value is out of range or whose tag has no colour are left unpainted.
        /// </summary>
        internal static void draw_map_preview(PaintEventArgs e, Data_Map map, Data_Tileset tileset)
        {
            for (int r = 0; r < map.Rows; r++)
            {
                for (int c = 0; c < map.Columns; c++)
                {
                    int tag = map.values[c, r];
                    if (tag < tileset.Terrain_Tags.Count)
                    {
                        var terrainTag = tileset.Terrain_Tags[tag];
                        if (TactileMapCreator.Terrain_Color_Data.TerrainColorDataSet.TERRAIN_COLORS.ContainsKey(terrainTag))
                        {
                            var data = TactileMapCreator.Terrain_Color_Data.TerrainColorDataSet.TERRAIN_COLORS[terrainTag];
                            // Two-colour terrain fills the whole cell with Color2, then draws
                            // Color1 one pixel smaller, leaving a one-pixel Color2 edge on the
                            // right and bottom; cell c=2, r=1 covers (12, 6, 6, 6), with the inner
                            // area (12, 6, 5, 5).
                            using (Brush brush = new SolidBrush(data.Two_Colors ? data.Color2 : data.Color1))
                            {
                                e.Graphics.FillRectangle(brush,
                                    new Rectangle(c * PREVIEW_TILE_SIZE, r * PREVIEW_TILE_SIZE, PREVIEW_TILE_SIZE, PREVIEW_TILE_SIZE));
                            }
                            if (data.Two_Colors)
                            {
                                using (Brush brush1 = new SolidBrush(data.Color1))
                                {
                                    e.Graphics.FillRectangle(brush1,
                                        new Rectangle(c * PREVIEW_TILE_SIZE, r * PREVIEW_TILE_SIZE, PREVIEW_TILE_SIZE - 1, PREVIEW_TILE_SIZE - 1));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads each unit's deploy type from its newline-separated data and draws a marker at its
        /// tile; unit types other than "character" and "generic" are skipped.
        /// </summary>
        internal static void draw_units(PaintEventArgs e, Map_Unit_Data units, Bitmap minimapSprites)
        {
            foreach (var unit in units.Units)
            {
                int indexStart;
                switch (unit.Value.type)
                {
                    case "character":
                        indexStart = 1;
                        break;
                    case "generic":
                        indexStart = 5;
                        break;
                    default:
                        continue;
                }
                string[] lines = unit.Value.data.Split('\n');

                int deployType;
                if (lines.Length >= indexStart + 1 && int.TryParse(lines[indexStart].Split('|')[0], out deployType))
                {
                    Point pt = new Point((int)unit.Key.X * PREVIEW_TILE_SIZE, (int)unit.Key.Y * PREVIEW_TILE_SIZE);
                    if (minimapSprites != null)
                    {
                        // The sprite sheet holds 4 by 4 frames side by side, picked by deployType
                        // - 1, so type 3 reads from x = 8; border = (6 - 4) / 2 = 1 centres the
                        // frame in the cell.
                        const int border = (PREVIEW_TILE_SIZE - 4) / 2;
                        e.Graphics.DrawImage(minimapSprites,
                            new Rectangle(
                                Point.Add(pt, new Size(border, border)),
                                new Size(4, 4)),
                            new Rectangle((deployType - 1) * 4, 0, 4, 4), GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // Types 1 to 4 each have a colour; any other value falls back to blue.
                        Color c = deployType == 1 ? Color.Blue :
                            deployType == 2 ? Color.Red :
                            deployType == 3 ? Color.LimeGreen :
                            deployType == 4 ? Color.FromArgb(128, 96, 160) : Color.Blue;
                        using (Brush brush = new SolidBrush(c))
                        {
                            e.Graphics.FillEllipse(brush,
                                new Rectangle(pt, new Size(PREVIEW_TILE_SIZE, PREVIEW_TILE_SIZE)));
                        }
                    }
                }
            }
        }

        private void AddMapButton_Click(object sender, EventArgs e)
        {
            // Pending edits are offered for saving first, and Cancel or a failed save aborts.
            if (Changed)
            {
                var r = confirm_edited_save();
                if (confirm_changed(r))
                    return;
            }

            NewMapForm form = new NewMapForm(MapNames, Tilesets);
            if (form.ShowDialog() == DialogResult.OK)
            {
                updating = true;
                int newIndex = MapsListBox.SelectedIndex;
                // The new map has all cells zero and is written to disk immediately, with its
                // width as the first (column) dimension.
                var newMap = new Data_Map(new int[form.MapWidth, form.MapHeight], form.MapTileset);
                save_map(form.MapName, newMap);
                // Inserted after the selected entry, or at 0 when nothing is selected.
                MapNames.Insert(newIndex + 1, form.MapName);
                refresh_map_listbox(true);
                updating = false;
                // Set after updating is cleared so that change_index runs and loads the new map.
                MapsListBox.SelectedIndex = newIndex + 1;
            }
            form.Close();
        }

        private void RemoveMapButton_Click(object sender, EventArgs e)
        {
            // The file is deleted at once, and any pending edits to it are discarded.
            if (MessageBox.Show($"Map \"{MapNames[MapIndex]}\" will be deleted.", "Delete Map",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                updating = true;
                int i = MapsListBox.SelectedIndex;
                delete_map(MapNames[MapIndex]);
                MapNames.RemoveAt(i);
                Changed = false;
                refresh_map_listbox();
                // Cleared while updating is set, so the old index does not run change_index with
                // stale data.
                MapsListBox.SelectedIndex = -1;
                updating = false;
                // Selects the entry that moved into the removed slot, clamped; removing index 2 of
                // 3 selects 1.
                MapsListBox.SelectedIndex = Math.Min(MapsListBox.Items.Count - 1, i);
                // With an empty list no valid index exists, so the state is reset explicitly.
                if (MapsListBox.SelectedIndex < 0)
                    change_index(-1);
            }

        }

        private void EditMapButton_Click(object sender, EventArgs e)
        {
            if (Changed)
            {
                var r = MessageBox.Show($"Map \"{MapNames[MapIndex]}\" settings must be saved before editing.", "Save Map",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                // OK saves and continues; Cancel or a failed save aborts.
                if (confirm_changed(r))
                    return;
            }

            var tileset = Tilesets.FirstOrDefault(x => x.Id == CurrentMap.GetTileset());
            if (tileset == null)
                return;

            Bitmap tilesetImage;
            try
            {
                // The image is copied and the file-backed bitmap disposed, so GDI+ releases its
                // lock on the png.
                using (Bitmap bitmap = new Bitmap(Path.Combine(TilesetDirectory, tileset.Graphic_Name + ".png")))
                {
                    tilesetImage = new Bitmap(bitmap);
                }
            }
            catch (ArgumentException)
            {
                MessageBox.Show($"Could not load tileset image \"{tileset.Graphic_Name}.png\"", "Image Not Found",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The launcher stays hidden and disabled until EditorForm_FormClosed runs.
            Enabled = false;
            Visible = false;
            // After the save above, CurrentMapName matches the listed name, so the path points at
            // the saved file.
            EditorForm = new MapEditorForm(Path.Combine(MapDirectory, CurrentMapName + EXTENSION), CurrentMap, tileset, tilesetImage, TerrainData, EditorContentDirectory);
            EditorForm.FormClosed += EditorForm_FormClosed;
            EditorForm.Show();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (Changed)
            {
                var r = MessageBox.Show($"Map \"{MapNames[MapIndex]}\" will be overwritten.", "Save Map",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                // OK saves through confirm_changed; its result is not needed because nothing
                // follows.
                confirm_changed(r);
            }
        }

        private void CopyMapButton_Click(object sender, EventArgs e)
        {
            if (Changed)
            {
                var r = MessageBox.Show($"Map \"{MapNames[MapIndex]}\" settings must be saved before copying.", "Save Map",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (confirm_changed(r))
                    return;
            }
            // Strips an existing " - Copy" or " - Copy(n)" suffix so copies of copies do not pile
            // up suffixes.
            Regex sufix = new Regex(@"\s\-\sCopy(\(\d+\)$)?");
            string newCopyName = MapNames[MapIndex];
            if (sufix.IsMatch(newCopyName))
                newCopyName = sufix.Replace(newCopyName, "");

            if (!newCopyName.Contains(" - Copy"))
                newCopyName = newCopyName + " - Copy";

            string checkCopyName = newCopyName;
            // Adds (1), (2) and so on until the name is unused: "Castle - Copy(2)" becomes "Castle
            // - Copy", or "Castle - Copy(1)" if that name already exists.
            int n = 1;
            while (MapNames.Contains(checkCopyName))
            {
                checkCopyName = String.Format("{0}({1})", newCopyName, n);
                ++n;
            }

            updating = true;
            int newIndex = MapsListBox.SelectedIndex;
            // The copy is taken from the in-memory map, written to disk, and inserted right after
            // the source entry.
            var newMap = new Data_Map(CurrentMap);
            save_map(checkCopyName, newMap);
            MapNames.Insert(newIndex + 1, checkCopyName);
            refresh_map_listbox(true);
            updating = false;
            MapsListBox.SelectedIndex = newIndex + 1;
        }

        private void MapEditorLauncher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only pending launcher edits are checked here; Cancel keeps the window open and No
            // discards the edits.
            if (Changed)
            {
                var result = save_check("closing");
                switch (result)
                {
                    case DialogResult.Cancel:
                        e.Cancel = true; break;
                    case DialogResult.No:
                        Changed = false; break;
                }
            }
        }

        private void EditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            EditorForm = null;
            // Reloads from disk so the launcher shows whatever the editor window saved.
            load_current_map();
            this.Visible = true;
            this.Enabled = true;
        }
    }
}
