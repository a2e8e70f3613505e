/*
 * Loads class, weapon type, item and weapon data from XML under the data directory, shows item and
 * weapon ids in two lists, and pushes the selected entry into a hosted item or weapon editor. The
 * constructor must load classes and weapon types before it builds the hosted editors, which take
 * them. It must also build the editors before any list selection, since selecting an id writes
 * that entry into an editor. The updating flag keeps the selection handlers quiet while a list is
 * rebuilt. Unsaved state is the list's own changed flag plus each hosted editor's, and saving
 * rewrites both the item and weapon files and clears all three.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

using TactileCoreEditor.Interfaces;
using TactileLibrary;

namespace TactileCoreEditor.TactileEquipmentEditor
{
    /// <summary>
    /// Lists the items and weapons by id and edits the selected one in a hosted
    /// TactileItemEditor or TactileWeaponEditor.
    /// </summary>
    internal partial class TactileEquipmentEditor : UserControl, ITactileEditor
    {
        #region Constructors

        public TactileEquipmentEditor(string directory)
        {
            this.Data_Directory = directory;
            InitializeComponent();
            load_classes();
            load_weapon_types();
            load_data();

            // Both editors receive the loaded Classes, and the weapon editor also gets the
            // key-indexed WeaponTypes, so they are built after the loads above and before any add
            // or list update selects an entry into them.
            ItemEditor = new TactileItemEditor(Classes);
            ItemEditorPanel.Controls.Add(ItemEditor);
            WeaponEditor = new TactileWeaponEditor(Classes, WeaponTypes);
            WeaponEditorPanel.Controls.Add(WeaponEditor);

            // Guarantees both lists have a selected entry for the hosted editors.
            if (Items.Count == 0)
                AddItemButton_Click(AddItemButton, new EventArgs());
            if (Weapons.Count == 0)
                AddWeaponButton_Click(AddWeaponButton, new EventArgs());
            // Min cannot meet an empty table here because the adds above leave at least one key;
            // selecting the lowest id loads it into the hosted editor through the selection
            // handler.
            update_item_list(Items.Keys.Min());
            update_weapon_list(Weapons.Keys.Min());
        }

        #endregion

        #region Variables

        /// <summary>
        /// Directory for where game data is stored.
        /// </summary>
        protected string Data_Directory;

        /// <summary>
        /// Loaded once at construction and passed to both hosted editors; empty when Class_Data.xml
        /// is missing.
        /// </summary>
        private Dictionary<int, Data_Class> Classes;
        private List<WeaponType> WeaponTypes;
        /// <summary>
        /// Items and weapons by id; the list boxes show these keys, and selecting one hands its
        /// value to the matching hosted editor.
        /// </summary>
        private Dictionary<int, Data_Item> Items;
        private Dictionary<int, Data_Weapon> Weapons;

        private TactileItemEditor ItemEditor;
        private TactileWeaponEditor WeaponEditor;

        /// <summary>
        /// Used to prevent event handler calls when updating during not user input code.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Boolean for if the list has changed without being saved. Edits inside the hosted
        /// editors are kept in their own changed flags.
        /// </summary>
        public bool changed;

        #endregion

        #region Loading and Saving

        private void load_classes()
        {
            // Shares TactileCoreEditorForm.IoLock with the other loads and saves that lock it, so
            // reads and writes of the data files do not overlap.
            lock (TactileCoreEditorForm.IoLock)
            {
                Classes = new Dictionary<int, Data_Class>();
                var filename = Data_Directory + "\\Data\\Class_Data.xml";
                // A missing file leaves the empty dictionary rather than failing.
                if (File.Exists(filename))
                    using (XmlReader reader = XmlReader.Create(filename))
                        Classes = IntermediateSerializer.Deserialize<Dictionary<int, Data_Class>>(reader, null);
            }
        }

        /// <summary>
        /// Loads the weapon types, with a blank type for every key the file skips, so that a
        /// type's key is its index.
        /// </summary>
        private void load_weapon_types()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                WeaponTypes = new List<WeaponType>();
                // Unlike the other files, this one is read from the data directory itself, not its
                // Data folder.
                var filename = Data_Directory + "\\Weapon_Types.xml";
                if (File.Exists(filename))
                {
                    using (XmlReader reader = XmlReader.Create(filename))
                    {
                        var loadedWeaponTypes = IntermediateSerializer.Deserialize<List<WeaponType>>(reader, null);
                        // The Count check keeps Max off an empty list, where it would throw. For
                        // example, loaded keys 0 and 2 give three entries, with a blank type of
                        // Key 1 at index 1. Negative keys are dropped, and with duplicate keys the
                        // first one read wins.
                        for (int i = 0; loadedWeaponTypes.Count > 0 && i <= loadedWeaponTypes.Max(x => x.Key); i++)
                            WeaponTypes.Add(loadedWeaponTypes.FirstOrDefault(x => x.Key == i) ?? new WeaponType() { Key = i });
                    }
                }
            }
        }

        private void load_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                Items = new Dictionary<int, Data_Item>();
                var filename = Data_Directory + "\\Data\\Item_Data.xml";
                if (File.Exists(filename))
                    using (XmlReader reader = XmlReader.Create(filename))
                        Items = IntermediateSerializer.Deserialize<Dictionary<int, Data_Item>>(reader, null);

                Weapons = new Dictionary<int, Data_Weapon>();
                filename = Data_Directory + "\\Data\\Weapon_Data.xml";
                if (File.Exists(filename))
                    using (XmlReader reader = XmlReader.Create(filename))
                        Weapons = IntermediateSerializer.Deserialize<Dictionary<int, Data_Weapon>>(reader, null);
            }
        }

        /// <summary>
        /// Saves data to the game files.
        /// </summary>
        private void save_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(Data_Directory + "\\Data\\Item_Data.xml", settings))
                {
                    IntermediateSerializer.Serialize(writer, Items, null);
                }
                using (XmlWriter writer = XmlWriter.Create(Data_Directory + "\\Data\\Weapon_Data.xml", settings))
                {
                    IntermediateSerializer.Serialize(writer, Weapons, null);
                }
                // The flags are cleared only after both files are written; if a write throws, they
                // stay set.
                changed = ItemEditor.changed = WeaponEditor.changed = false;
            }
        }

        /// <summary>
        /// True when the lists or either hosted editor has unsaved edits.
        /// </summary>
        private bool data_changed { get { return changed || ItemEditor.changed || WeaponEditor.changed; } }

        /// <summary>
        /// Returns Yes when there is nothing to save. Otherwise it asks, saves only on Yes and
        /// returns the answer; the default button is Cancel.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            if (data_changed)
            {
                var result = MessageBox.Show(string.Format("Do you want to save item and weapon data before {0}?", msg), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                    save_data();
                return result;
            }
            else return DialogResult.Yes;
        }

        /// <summary>
        /// Asks before overwriting only when there are unsaved edits; with none, it writes the
        /// loaded data back without asking.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (data_changed)
            {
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

        #endregion

        #region Lists

        /// <summary>
        /// Rebuilds the item list in id order and selects the given id, which loads it into the
        /// item editor.
        /// </summary>
        private void update_item_list(int key)
        {
            // Suppresses the selection handler while Clear and Add disturb the selection. The flag
            // is reset before SelectedItem is set, so that final selection does load the entry
            // into the editor.
            updating = true;
            ItemListBox.Items.Clear();
            foreach (int id in Items.Keys.OrderBy(x => x))
                ItemListBox.Items.Add(id);
            updating = false;
            ItemListBox.SelectedItem = key;
        }

        private void update_weapon_list(int key)
        {
            updating = true;
            WeaponListBox.Items.Clear();
            foreach (int id in Weapons.Keys.OrderBy(x => x))
                WeaponListBox.Items.Add(id);
            updating = false;
            WeaponListBox.SelectedItem = key;
        }

        private void ItemListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores rebuild-time changes and a cleared selection (index -1); the entry is found
            // by the id shown, not by its index.
            if (!updating && ItemListBox.SelectedIndex > -1)
                ItemEditor.item = Items[(int)ItemListBox.SelectedItem];
        }

        private void WeaponListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating && WeaponListBox.SelectedIndex > -1)
                WeaponEditor.weapon = Weapons[(int)WeaponListBox.SelectedItem];
        }

        private void AddItemButton_Click(object sender, EventArgs e)
        {
            changed = true;
            // New ids are one past the highest and never fill gaps: keys 1, 2 and 5 give 6, and an
            // empty table starts at 1.
            int key = Items.Count == 0 ? 1 : Items.Keys.Max() + 1;
            Items.Add(key, new Data_Item());
            update_item_list(key);
        }

        private void AddWeaponButton_Click(object sender, EventArgs e)
        {
            changed = true;
            int key = Weapons.Count == 0 ? 1 : Weapons.Keys.Max() + 1;
            Weapons.Add(key, new Data_Weapon());
            update_weapon_list(key);
        }

        private void RemoveItemButton_Click(object sender, EventArgs e)
        {
            // The last remaining item cannot be removed, so the item editor always has one.
            if (Items.Count > 1)
            {
                changed = true;
                int index = ItemListBox.SelectedIndex;
                Items.Remove((int)ItemListBox.SelectedItem);
                // Selects the entry now at the removed one's position, or the last entry if the
                // removed one was last. For example, keys 1, 2, 3 with 3 selected at index 2 leave
                // 1, 2 and select index min(2, 1) = 1, which is key 2.
                update_item_list(Items.Keys.OrderBy(x => x).ElementAt(Math.Min(index, Items.Count - 1)));
            }
        }

        private void RemoveWeaponButton_Click(object sender, EventArgs e)
        {
            // Same rule as for items: the last weapon is kept.
            if (Weapons.Count > 1)
            {
                changed = true;
                int index = WeaponListBox.SelectedIndex;
                Weapons.Remove((int)WeaponListBox.SelectedItem);
                update_weapon_list(Weapons.Keys.OrderBy(x => x).ElementAt(Math.Min(index, Weapons.Count - 1)));
            }
        }

        /// <summary>
        /// The list on the selected page.
        /// </summary>
        private ListBox active_list { get { return EquipmentTabControl.SelectedTab == WeaponsPage ? WeaponListBox : ItemListBox; } }

        /// <summary>
        /// Goes to the next item, if it exists.
        /// </summary>
        public void next_item()
        {
            // Clamps at the last entry, so at the end of the list the selection stays put.
            active_list.SelectedIndex = Math.Min(active_list.Items.Count - 1, active_list.SelectedIndex + 1);
        }

        /// <summary>
        /// Goes to the previous item, if it exists.
        /// </summary>
        public void prev_item()
        {
            // Max keeps the index from going below 0, so at the first entry the selection stays on
            // it.
            active_list.SelectedIndex = Math.Min(active_list.Items.Count - 1, Math.Max(0, active_list.SelectedIndex - 1));
        }

        /// <summary>
        /// F4 and F5 step back and forward in the list on the current tab. Returning true keeps the
        /// key from going on to the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F4)
            {
                prev_item();
                return true;
            }
            if (keyData == Keys.F5)
            {
                next_item();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region ITactileEditor
        public event EventHandler Working;

        public event EventHandler Worked;
        #endregion
    }
}
