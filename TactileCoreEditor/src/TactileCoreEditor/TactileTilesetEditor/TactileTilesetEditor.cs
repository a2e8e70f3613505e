using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

using TactileCoreEditor.Interfaces;
using TactileLibrary;

using Rectangle = Microsoft.Xna.Framework.Rectangle;

namespace TactileCoreEditor.TactileTilesetEditor
{
    internal partial class TactileTilesetEditor : UserControl, ITactileEditor
    {
        #region Constructors

        public TactileTilesetEditor(string directory)
        {
            this.Data_Directory = directory;
            InitializeComponent();
            tilesets = new List<Data_Tileset>();
            load_data();
            TilesetSelectSpinner.Maximum = tilesets.Count - 1;
            TilesetListBox.MouseDown += TilesetListBox_MouseDown;
            set_spinner_states();
            update_tileset_list();
            if (tilesets.Count == 0)
            {
                // Guarantees tilesets[index] is valid for every handler from here on.
                AddTilesetButton_Click(AddTilesetButton, new EventArgs());
                // The Maximum of -1 above also lowered Minimum to -1; restore it so the
                // selector can't reach index -1.
                TilesetSelectSpinner.Minimum = 0;
            }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Directory for where game data is stored.
        /// </summary>
        protected string Data_Directory;

        /// <summary>
        /// List of tilesets
        /// </summary>
        private List<Data_Tileset> tilesets;

        /// <summary>
        /// Used to prevent event handler calls when updating during not user input code.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Boolean for if the data has changed without being saved.
        /// </summary>
        public bool changed;

        /// <summary>
        /// Clipboard string for clipboard checks.
        /// Clipboard data strings are specific to applications.
        /// </summary>
        private const string CLIPBOARD_STRING = "TactileTilesetData";

        /// <summary>
        /// Index of the currently selected tileset.
        /// </summary>
        private int index;

        #endregion

        /// <summary>
        /// Goes to the next item, if it exists.
        /// </summary>
        public void next_item()
        {
            TilesetListBox.SelectedIndex = Math.Min(TilesetListBox.Items.Count - 1, TilesetListBox.SelectedIndex + 1);
        }

        /// <summary>
        /// Goes to the previous item, if it exists.
        /// </summary>
        public void prev_item()
        {
            TilesetListBox.SelectedIndex = Math.Min(TilesetListBox.Items.Count - 1, Math.Max(0, TilesetListBox.SelectedIndex - 1));
        }

        private void set_spinner_states()
        {
            var spinners = new List<NumericUpDown>();
            spinners.Add(AutotileXSpinner);
            spinners.Add(AutotileYSpinner);
            spinners.Add(AutotileWidthSpinner);
            spinners.Add(AutotileHeightSpinner);
            foreach (var spinner in spinners)
            {
                spinner.Enter += highlight_spinner;
            }
        }

        /// <summary>
        /// Updates the selected tileset name in the tileset list to match the current tileset data.
        /// </summary>
        /// <param name="all">If true, updates all of the names, otherwise it updates just the current one.</param>
        private void update_tileset_list(bool all = true)
        {
            if (all)
            {
                // Clear scrolls the list to the top, so the scroll position is saved and restored.
                int topindex = TilesetListBox.TopIndex;
                TilesetListBox.Items.Clear();
                foreach (var v in tilesets)
                {
                    TilesetListBox.Items.Add(tileset_list_string(v));
                }
                TilesetListBox.TopIndex = topindex;
            }
            else
            {
                updating = true;
                update_tileset_list(index);
            }
            updating = true;
            // Selection is set under updating so TilesetListBox_SelectedIndexChanged does not feed
            // it back into the spinner.
            TilesetListBox.SelectedIndex = index;
            updating = false;
        }

        /// <summary>
        /// Updates the tileset list name and data at a given index
        /// </summary>
        /// <param name="index">The index to go to and update.</param>
        private void update_tileset_list(int index)
        {
                TilesetListBox.Items[index] = tileset_list_string(tilesets[index]);
        }

        /// <summary>
        /// Creates the string to put in the list box for a tileset list item.
        /// Constructed as "Id: Name"
        /// </summary>
        /// <param name="tileset_data">The tileset index ant its display string.</param>
        /// <returns>The overall string of the tileset.</returns>
        private string tileset_list_string(Data_Tileset tileset_data)
        {
            // Example: Id 3 named Forest shows as "3: Forest".
            return string.Format("{0}: {1}", tileset_data.Id, tileset_data.Name);
        }

        /// <summary>
        /// Updates the list item text for the selected autotiles to match the data at given index.
        /// The name of it is constructed as:
        /// "Name: X, Y, Width, Height"
        /// </summary>
        private void update_autotile_list()
        {
            update_autotile_list(true);
        }

        /// <summary>
        /// Updates the list item text for the selected autotiles to match the data at given index.
        /// The name of it is constructed as:
        /// "Name: X, Y, Width, Height"
        /// </summary>
        /// <param name="all">If true, updates all of the names, otherwise it updates just the current one.</param>
        private void update_autotile_list(bool all)
        {
            // The caller's updating state is restored at the end rather than cleared. This lets
            // the method run inside update() without ending its guard early.
            bool temp = updating;
            // Saved before Clear, which drops the selection, so the same row can be reselected
            // after the rebuild.
            int t_index = AutotileListBox.SelectedIndex;
            if (all)
            {
                // Update all.
                AutotileListBox.Items.Clear();
                for (int i = 0; i < tilesets[index].Animated_Tile_Names.Count; i++)
                {
                    AutotileListBox.Items.Add(tilesets[index].Animated_Tile_Names[i] + ": " +
                                              tilesets[index].Animated_Tile_Data[i].X + ", " +
                                              tilesets[index].Animated_Tile_Data[i].Y + ", " +
                                              tilesets[index].Animated_Tile_Data[i].Width + ", " +
                                              tilesets[index].Animated_Tile_Data[i].Height);
                }
            }
            else
            {
                // Update just this one.
                updating = true;
                AutotileListBox.Items[t_index] = tilesets[index].Animated_Tile_Names[t_index] + ": " +
                                              tilesets[index].Animated_Tile_Data[t_index].X + ", " +
                                              tilesets[index].Animated_Tile_Data[t_index].Y + ", " +
                                              tilesets[index].Animated_Tile_Data[t_index].Width + ", " +
                                              tilesets[index].Animated_Tile_Data[t_index].Height;
            }
            updating = true;
            AutotileListBox.SelectedIndex = t_index;
            updating = temp;
        }

        /// <summary>
        /// Saves data to the game files.
        /// </summary>
        private void save_data()
        {
            // Uses the same lock as load_data, so reads and writes of the data file never overlap
            // for holders of this lock.
            lock (TactileCoreEditorForm.IoLock)
            {
            
            #region Ensure no duplicate ids
            // Used to ensure that each tileset in the list has a unique id. If duplicates are found, id's are altered to make it unique.

            // Add the first tileset.
            int i = 0;
            var dict = new Dictionary<int, Data_Tileset>();
            // The list must hold at least one tileset here. SaveButton_Click returns early when it
            // is empty.
            dict.Add(this.tilesets[i].Id, new Data_Tileset(this.tilesets[i]));
            i++;

            // Iterate through the rest of the tilesets. If it's a duplicate, increase the id until it isn't, and set the id in the tileset, otherwise just add it.
            for (; i < tilesets.Count; i++)
            {
                var t_id = this.tilesets[i].Id;
                var idTaken = false;
                // Earlier entries are compared using their ids as already renumbered in this pass,
                // so a tileset moved onto a new id is not matched again.
                for (int j = i - 1; j >= 0; j--)
                    if (t_id == tilesets[j].Id) idTaken = true;
                // A later tileset repeating an earlier id is moved to the first id not held by any
                // tileset in the list, including ones further down. Example: ids 3, 3, 4 give
                // id_list {3, 3, 4}, so the second tileset counts 3 to 4 to 5 and is saved as 5.
                // The first holder of an id always keeps it.
                if (idTaken)
                {
                    // Already have this id, find a new one!
                    var id_list = new List<int>();
                    // Grab all ids in list.
                    for (int j = 0; j < this.tilesets.Count; j++)
                    {
                        id_list.Add(this.tilesets[j].Id);
                    }
                    // Keep incrementing t_id until it isn't in the list.
                    for (; id_list.Contains(t_id); t_id++) { }
                }
                // Now it's a unique id! Set it, and add the tileset.
                this.tilesets[i].Id = t_id;
                // The id was set on the edited tileset itself, so the renumbering stays in the
                // editor after saving, not only in the file.
                dict.Add(this.tilesets[i].Id, new Data_Tileset(this.tilesets[i]));
            }
            #endregion
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(Data_Directory + "\\Data\\Tileset_Data.xml", settings))
            {
                IntermediateSerializer.Serialize(writer, dict, null);
            }
            this.changed = false;
            }
        }

        /// <summary>
        /// Loads data from the game files.
        /// </summary>
        private void load_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
            var directory = Data_Directory + "\\Data\\Tileset_Data.xml";
            if (File.Exists(directory))
            {
                using (XmlReader reader = XmlReader.Create(directory))
                {
                    var dict = IntermediateSerializer.Deserialize<Dictionary<int, Data_Tileset>>(reader, null);

                    #region Unpack into list with sorted Id's
                    // Unpacks the dictionary into a sorted list.

                    while (dict.Count>0)
                    {
                        int? next_lowest = null;
                        foreach (var kvp in dict)
                        {
                            if (next_lowest == null)
                            {
                                next_lowest = kvp.Key;
                            }
                            else
                            {
                                if (kvp.Key < next_lowest)
                                {
                                    next_lowest = kvp.Key;
                                }
                            }
                        }
                        // Repeatedly taking the smallest remaining key puts the list in ascending
                        // id order, whatever order the file holds. Example: keys 5, 1, 3 load as
                        // 1, 3, 5. A tileset's position in the list is not its id.
                        tilesets.Add(dict[(int)next_lowest]);
                        dict.Remove((int)next_lowest);
                    }
                    #endregion
                    
                    update();
                    return;
                }
            }
            // A missing file leaves an empty list. update() then returns at once, and the
            // constructor adds a blank tileset.
            this.tilesets = new List<Data_Tileset>();
            update();
            }
        }

        private void update()
        {
            update(false);
        }

        /// <summary>
        /// Updates all controls to match current tileset data.
        /// </summary>
        private void update(bool skip_name_update)
        {
            if (tilesets.Count <= 0) return;
            // skip_name_update is true when the list rows already match, which avoids a full
            // rebuild of the list box.
            if (!skip_name_update) update_tileset_list();

            updating = true;
            IdSpinner.Value = tilesets[index].Id;
            NameText.Text = tilesets[index].Name;
            FilenameTextBox.Text = tilesets[index].Graphic_Name;
            BattlebackSuffixTextBox.Text = tilesets[index].BattlebackSuffix;
            enable_autotile_controls(tilesets[index].Animated_Tile_Names.Count > 0);
            update_autotile_list();
            refresh_autotile_controls();
            updating = false;
        }

        /// <summary>
        /// Updates all autotile controls to match current selected autotile data.
        /// </summary>
        protected void refresh_autotile_controls()
        {
            if (AutotileListBox.Items.Count == 0)
            {
                AutotileNameTextBox.Text = "";
                AutotileXSpinner.Value = 0;
                AutotileYSpinner.Value = 0;
                // Width and height reset to 1, not 0, because those spinners have a minimum of 1
                // and a 0 would throw.
                AutotileWidthSpinner.Value = 1;
                AutotileHeightSpinner.Value = 1;
                return;
            }
            if (AutotileListBox.SelectedIndex < 0)
            {
                // Callers hold updating, so this selection does not re-enter
                // AutotileListBox_SelectedIndexChanged.
                AutotileListBox.SelectedIndex = 0;
            }
            AutotileNameTextBox.Text = tilesets[index].Animated_Tile_Names[AutotileListBox.SelectedIndex];
            AutotileXSpinner.Value = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex].X;
            AutotileYSpinner.Value = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex].Y;
            AutotileWidthSpinner.Value = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex].Width;
            AutotileHeightSpinner.Value = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex].Height;
        }

        /// <summary>
        /// Used to disable autotile controls if there are no autotiles in the current tileset.
        /// </summary>
        /// <param name="enabled">Enabled state for autotile controls.</param>
        protected void enable_autotile_controls(bool enabled)
        {
            AutotileListBox.Enabled = enabled;
            RemoveAutotileButton.Enabled = enabled;
            AutotileNameTextBox.Enabled = enabled;
            AutotileXSpinner.Enabled = enabled;
            AutotileYSpinner.Enabled = enabled;
            AutotileWidthSpinner.Enabled = enabled;
            AutotileHeightSpinner.Enabled = enabled;
        }

        #region ITactileEditor
        public event EventHandler Working;

        public event EventHandler Worked;
        #endregion

        #region TilesetList Event Handlers
        /// <summary>
        /// Opens copy/paste menu for tilesets.
        /// </summary>
        /// <param name="sender">The TilesetListBox object the mouse was pressed down over.</param>
        /// <param name="e">MouseEventArgs that define what mouse button was pressed down and the position</param>
        private void TilesetListBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int index = TilesetListBox.IndexFromPoint(e.X, e.Y);
                if (index != ListBox.NoMatches)
                {
                    TilesetListBox.SelectedIndex = index;
                    // Items[1] is the Paste entry, following the designer's Copy, Paste, Clear
                    // order. It is enabled only when the clipboard holds data under this format
                    // name.
                    TilesetContextMenu.Items[1].Enabled = Clipboard.ContainsData(CLIPBOARD_STRING);
                    TilesetContextMenu.Show(MousePosition);
                }
            }
        }

        private void TilesetContext_CopyMenuItem_Click(object sender, EventArgs e)
        {
            copy_tileset();
        }

        private void copy_tileset()
        {
            using (var tileset_data_stream = new MemoryStream())
            {
                using (var tileset_data_writer = new BinaryWriter(tileset_data_stream))
                {
                    // Clipboard layout is an Int32 count followed by each tileset in selection
                    // order. paste_tileset reads it back in the same order.
                    tileset_data_writer.Write(TilesetListBox.SelectedIndices.Count);
                    foreach (var index in TilesetListBox.SelectedIndices)
                    {
                        tilesets[(int)index].Write(tileset_data_writer);
                    }
                    Clipboard.SetData(CLIPBOARD_STRING, tileset_data_stream);
                }
            }
        }

        private void TilesetContext_PasteMenuItem_Click(object sender, EventArgs e)
        {
            paste_tileset();
        }

        private void paste_tileset()
        {
            this.changed = true;
            this.updating = true;
            // This local array shadows the field, so the field is reached through this.tilesets
            // below.
            Data_Tileset[] tilesets;
            using (var tileset_data_stream = (MemoryStream)Clipboard.GetData(CLIPBOARD_STRING))
            {
                using (var tileset_data_reader = new BinaryReader(tileset_data_stream))
                {
                    tilesets = new Data_Tileset[tileset_data_reader.ReadInt32()];
                    for (int i = 0; i < tilesets.Length; i++)
                    {
                        tilesets[i] = Data_Tileset.ReadContent(tileset_data_reader);
                    }
                }
            }

            var index = TilesetListBox.SelectedIndex;
            for (int i = 0; i < tilesets.Length; i++)
                this.tilesets.Insert(index + i, tilesets[i]);
            TilesetSelectSpinner.Maximum = this.tilesets.Count - 1;
            TilesetListBox.ClearSelected();
            this.index = TilesetListBox.SelectedIndex = index;
            update();
            this.updating = false;
        }

        private void TilesetContext_ClearMenuItem_Click(object sender, EventArgs e)
        {
            clear_tileset();
        }

        private void clear_tileset()
        {
            this.changed = true;
            this.updating = true;
            // Selected indices are copied out first, because replacing list items and
            // ClearSelected below can change SelectedIndices.
            var selected = new int[TilesetListBox.SelectedIndices.Count];
            for (int i = 0; i < selected.Length; i++)
            {
                selected[i] = TilesetListBox.SelectedIndices[i];
            }
            foreach (var index in selected)
            {
                this.tilesets[index] = new Data_Tileset();
                update_tileset_list(index);
            }
            TilesetListBox.ClearSelected();
            // selected[0] exists because the menu is only shown after a right-click has selected a
            // row.
            TilesetListBox.SelectedIndex = this.index = selected[0];
            update(true);
            this.updating = false;
        }
        #endregion

        #region Controls Events Handlers

        private void highlight_spinner(object sender, EventArgs e)
        {
            var sender_ = (NumericUpDown)sender;
            // Selecting all text on entry lets typed digits replace the value.
            sender_.Select(0, sender_.Text.Length);
        }

        #region Tileset related event handlers
        private void IdSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // Ids may repeat while editing. Duplicates are resolved only in save_data.
                tilesets[index].Id = (int)IdSpinner.Value;
                update_tileset_list(false);
                changed = true;
            }
        }

        private void NameText_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                tilesets[index].Name = NameText.Text;
                update_tileset_list(false);
                changed = true;
            }
        }

        private void FilenameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                tilesets[index].Graphic_Name = FilenameTextBox.Text;
                changed = true;
            }
        }

        private void BattlebackSuffixTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                tilesets[index].BattlebackSuffix = BattlebackSuffixTextBox.Text;
                changed = true;
            }
        }
        #endregion

        #region Autotile related event handlers
        private void AutotileListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                updating = true;
                refresh_autotile_controls();
                updating = false;
            }
        }

        private void AddAutotileButton_Click(object sender, EventArgs e)
        {
            changed = true;
            updating = true;
            // Animated_Tile_Names and Animated_Tile_Data are parallel lists: entry i of one goes
            // with entry i of the other. Both are added and removed together.
            tilesets[index].Animated_Tile_Names.Add("");
            tilesets[index].Animated_Tile_Data.Add(new Rectangle(0, 0, 1, 1));
            enable_autotile_controls(true);
            update_autotile_list();
            refresh_autotile_controls();
            updating = false;
        }

        private void RemoveAutotileButton_Click(object sender, EventArgs e)
        {
            changed = true;
            updating = true;
            // SelectedIndex still names the row being removed, because the list box is not rebuilt
            // until update_autotile_list below.
            tilesets[index].Animated_Tile_Names.RemoveAt(AutotileListBox.SelectedIndex);
            tilesets[index].Animated_Tile_Data.RemoveAt(AutotileListBox.SelectedIndex);
            // Removing row 0 leaves -1 here. refresh_autotile_controls then selects row 0 again if
            // any rows remain.
            AutotileListBox.SelectedIndex = AutotileListBox.SelectedIndex - 1;
            enable_autotile_controls(tilesets[index].Animated_Tile_Names.Count > 0);
            update_autotile_list();
            refresh_autotile_controls();
            updating = false;
        }

        private void AutotileNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                changed = true;
                tilesets[index].Animated_Tile_Names[AutotileListBox.SelectedIndex] = AutotileNameTextBox.Text;
                update_autotile_list(false);
            }
        }

        private void AutotileXSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                changed = true;
                // Rectangle is a struct, so the list element cannot be changed in place. It is
                // read, rebuilt with one field replaced, and stored back.
                var temp = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex];
                tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex] = new Rectangle((int)AutotileXSpinner.Value, temp.Y, temp.Width, temp.Height);
                update_autotile_list(false);
            }
        }

        private void AutotileYSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                changed = true;
                var temp = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex];
                tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex] = new Rectangle(temp.X, (int)AutotileYSpinner.Value, temp.Width, temp.Height);
                update_autotile_list(false);
            }
        }

        private void AutotileWidthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                changed = true;
                var temp = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex];
                tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex] = new Rectangle(temp.X, temp.Y, (int)AutotileWidthSpinner.Value, temp.Height);
                update_autotile_list(false);
            }
        }

        private void AutotileHeightSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                changed = true;
                var temp = tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex];
                tilesets[index].Animated_Tile_Data[AutotileListBox.SelectedIndex] = new Rectangle(temp.X, temp.Y, temp.Width, (int)AutotileHeightSpinner.Value);
                update_autotile_list(false);
            }
        }
        #endregion
        #endregion

        private void closing(object sender, FormClosingEventArgs e)
        {
            if (changed)
            {
                // Cancel is the default button. Cancel aborts closing; No closes without saving.
                var result = MessageBox.Show("Do you want to save tileset data before closing?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                switch (result)
                {
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    case DialogResult.Yes:
                        save_data();
                        break;
                    default:
                        break;
                }
            }

        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (tilesets.Count < 1) return;
            if (changed)
            {
                // Unchanged data saves without asking. Changed data asks first, defaulting to No.
                if (DialogResult.Yes == MessageBox.Show("Data will be overwritten, are you sure?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    save_data();
                }
            }
            else
            {
                save_data();
            }
        }

        private void TilesetSelectSpinner_ValueChanged(object sender, EventArgs e)
        {
            index = (int)TilesetSelectSpinner.Value;
            updating = true;
            // Clearing the autotile selection under updating keeps an old row number from indexing
            // the new tileset's lists. refresh_autotile_controls then picks row 0.
            AutotileListBox.SelectedIndex = -1;
            updating = false;
            update(true);
        }

        private void AddTilesetButton_Click(object sender, EventArgs e)
        {
            changed = true;
            tilesets.Add(new Data_Tileset());
            index = tilesets.Count - 1;
            // Maximum is raised before Value is set, since a Value above Maximum would throw.
            TilesetSelectSpinner.Maximum = tilesets.Count - 1;
            TilesetSelectSpinner.Value = index;
            update_tileset_list();
        }

        private void RemoveTilesetButton_Click(object sender, EventArgs e)
        {
            // The last remaining tileset cannot be removed, which keeps index valid.
            if (tilesets.Count > 1 && DialogResult.Yes == MessageBox.Show("Are you sure you want to remove the tileset \"" + tilesets[index].Name + "\"", "Remove Tileset", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                changed = true;
                tilesets.RemoveAt(index);
                // Removing the last row moves the selection to the new last row. Otherwise the
                // same index now shows the following tileset.
                index = Math.Min(index, tilesets.Count - 1);
                TilesetSelectSpinner.Maximum = tilesets.Count - 1;
                // NumericUpDown raises ValueChanged only when the value actually differs, so an
                // unchanged value needs update() called directly. Lowering Maximum may already
                // have clamped Value and raised the event. Example: with three tilesets, removing
                // index 2 gives index 1 and Maximum 1, which moves Value from 2 to 1.
                if (TilesetSelectSpinner.Value == index) update();
                else TilesetSelectSpinner.Value = index;
                // Isn't updated by setting spinner value after it has specifically changed, for some reason.
            }
        }

        /// <summary>
        /// Updates spinners value if the list selection was not programmatically changed.
        /// </summary>
        /// <param name="sender">Object that called it, unused here.</param>
        /// <param name="e">The event, unused here.</param>
        private void TilesetListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // List box selection is routed through the spinner, whose ValueChanged handler
                // sets index and refreshes the controls. Programmatic selection is skipped via
                // updating.
                TilesetSelectSpinner.Value = TilesetListBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Used to define hotkeys that work.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Bounds checks stop F4 and F5 at the first and last row rather than wrapping.
            // Returning true keeps the key from reaching other controls.
            if ((keyData == Keys.F4) && (TilesetListBox.SelectedIndex > 0))
            {
                TilesetListBox.SelectedIndex--;
                return true;
            }
            if ((keyData == Keys.F5) && (TilesetListBox.SelectedIndex < TilesetListBox.Items.Count - 1))
            {
                TilesetListBox.SelectedIndex++;
                return true;
            }
            // If not the two hotkeys, pass it to the base function.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public DialogResult save_check(string msg)
        {
            if (changed)
            {
                var result = MessageBox.Show(string.Format("Do you want to save tileset data before {0}?",msg), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                    save_data();
                // Returns Yes both after saving and when nothing changed, so callers can go on.
                // Cancel is passed back to the caller.
                return result;
            }
            else return DialogResult.Yes;
        }

        private void EditTerrainButton_Click(object sender, EventArgs e)
        {
            // Path.Combine: the Bitmap constructor's native loader doesn't map backslashes.
            var filepath = Path.Combine(Data_Directory, "Graphics", "Tilesets", tilesets[index].Graphic_Name + ".png");
            if (File.Exists(filepath))
            {
                var form = new Tileset_Terrain_Edit_Form(Data_Directory);
                try
                {
                    // The Bitmap constructor throws ArgumentException for a file that is not a
                    // readable image, which is caught below.
                    using (var image = new Bitmap(filepath))
                    {
                        // The terrain form gets a copy of the tags, so cancelling leaves the
                        // tileset untouched. Only OK stores form.data.
                        form.setup(image, new List<int>(tilesets[index].Terrain_Tags));
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            changed = true;
                            tilesets[index].Terrain_Tags = form.data;
                        }
                    }
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("The graphic for this tileset cannot be read.\nMake sure it is a png image file.","Cannot Read Tileset Graphic",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                form.Close();
            }
            else
            {
                MessageBox.Show("The graphic for this tileset was not found.\nMake sure it is in the Tilesets folder, and a png image file.", "Tileset Graphic Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
