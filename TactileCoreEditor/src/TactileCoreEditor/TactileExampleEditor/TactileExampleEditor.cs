using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using ControlExtension;
using TactileConfig;
using TactileCoreEditor.Data_Binders;
using TactileCoreEditor.Interfaces;
using TactileLibrary;

namespace TactileCoreEditor.TactileExampleEditor {
    internal partial class TactileExampleEditor : UserControl, ITactileEditor {
        private const string XML_FILENAME = "[Something]_Data.xml";

        #region OnWork class members.
        public event EventHandler Working;
        public event EventHandler Worked;
        #endregion
        protected string Data_Directory;
        private List<TactileDataContent> TactileData;
        #region Bindable class members.
        TactileDataBinder DataBinder;
        #endregion
        #region Misc flag thingies.
        private bool updating;
        public bool changed;
        #endregion

        #region Index and count members.
        private int index;
        /// <summary>
        /// This counts the backing list, not the list box items, so both must be kept the same
        /// length.
        /// </summary>
        private int data_count {
            get {
                return TactileData.Count;
            }
        }
        #endregion

        public TactileExampleEditor(string directory) {
            Data_Directory = directory;

            InitializeComponent();
            // This must follow InitializeComponent. Only spinners that exist at this point get the
            // highlight handler.
            set_spinner_states();

            TactileData = new List<TactileDataContent>();

            bind_data();
            load_data();
            update_data_list();
        }

        /// <summary>
        /// Binds Datacontrols to class members and properties via class member variables.
        /// </summary>
        private void bind_data() {
        }

        /// <summary>
        /// Binds data controls to class members and properties via string reference.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="property"></param>
        /// <param name="member"></param>
        private void bind_data(Control control, string property, string member) {
            // A member with no matching public property on DataBinder is skipped and not bound.
            // OnPropertyChanged writes each edit back to the binder at once.
            if (DataBinder.GetType().GetProperty(member) != null) {
                control.DataBindings.Add(property, DataBinder, member, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// This method exists sole for the purpose of creation later if needed.
        /// </summary>
        /// <param name="index"></param>
        private void change_index(int index) {
            this.index = index;
        }

        #region Next/prev item for editor niceness stuff.
        public void next_item() {
            // On an empty list this gives -1, which leaves nothing selected.
            DataListBox.SelectedIndex = Math.Min(DataListBox.Items.Count - 1, DataListBox.SelectedIndex + 1);
        }

        public void prev_item() {
            DataListBox.SelectedIndex = Math.Min(DataListBox.Items.Count - 1, Math.Max(0, DataListBox.SelectedIndex - 1));
        }
        #endregion

        /// <summary>
        /// Sets the values for a decimal/NumericUpDown spinner to be highlighted on focus for ease of data entry by keyboard.
        /// </summary>
        private void set_spinner_states() {
            IEnumerable<NumericUpDown> spinners = this.IterateAllChildren()
                .Where(x => x is NumericUpDown)
                .Select(x => x as NumericUpDown);

            foreach (NumericUpDown spinner in spinners) {
                spinner.Enter += highlight_spinner;
            }
        }

        private void update_data_list() {
            update_data_list(true);
        }

        /// <summary>
        /// Rewrites the rows of the data list, as "NN: entry", and selects the current entry.
        /// </summary>
        /// <param name="all">If true, rewrites every row, otherwise just the current one.</param>
        private void update_data_list(bool all) {
            updating = true;
            if (all) {
                // Clear scrolls the list to the top, so the scroll position is saved and restored.
                int topindex = DataListBox.TopIndex;
                DataListBox.Items.Clear();
                for (int i = 0; i < data_count; i++) {
                    DataListBox.Items.Add(data_list_string(i));
                }
                DataListBox.TopIndex = topindex;
            }
            else if (index >= 0 && index < data_count) {
                DataListBox.Items[index] = data_list_string(index);
            }
            DataListBox.SelectedIndex = index < data_count ? index : -1;
            updating = false;
        }

        private string data_list_string(int i) {
            return string.Format("{0}: {1}", add_leading_zeroes(i, 2), TactileData[i]);
        }

        /// <summary>
        /// Refreshes the controls from the current entry.
        /// </summary>
        /// <param name="skip_list_update">True when the list rows already match the data.</param>
        private void update(bool skip_list_update) {
            if (data_count <= 0) return;
            if (!skip_list_update) update_data_list();
        }

        /// <summary>
        /// Loads the data file; without it the list starts empty.
        /// </summary>
        private void load_data() {
            lock (TactileCoreEditorForm.IoLock) {
                string path = Path.Combine(Data_Directory, "Data", XML_FILENAME);
                if (File.Exists(path)) {
                    using (XmlReader reader = XmlReader.Create(path)) {
                        TactileData = IntermediateSerializer.Deserialize<List<TactileDataContent>>(reader, null);
                    }
                }
                changed = false;
            }
        }

        /// <summary>
        /// Writes the data file.
        /// </summary>
        private void save_data() {
            lock (TactileCoreEditorForm.IoLock) {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(Path.Combine(Data_Directory, "Data", XML_FILENAME), settings)) {
                    IntermediateSerializer.Serialize(writer, TactileData, null);
                }
                changed = false;
            }
        }

        public DialogResult save_check(string msg) {
            if (changed) {
                var result = MessageBox.Show(string.Format("Do you want to save data before {0}?", msg), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                    save_data();
                return result;
            }
            else return DialogResult.Yes;
        }

        /// <summary>
        /// Does a member refresh for toggling basically.
        /// </summary>
        private void update() {
            update(false);
        }

        /// <summary>
        /// Returns a string representation of the number with a specific number of leading zeroes in it.
        /// </summary>
        /// <param name="source_number"></param>
        /// <param name="places"></param>
        private string add_leading_zeroes(int source_number, int places) {
            // Places is clamped to 1 through 20. For example, 7 with 3 places gives "007", and
            // 1234 with 2 places still gives "1234".
            places = Math.Max(1, places);
            places = Math.Min(20, places);
            return source_number.ToString($"D{places}");
        }

        #region Events handled.
        /// <summary>
        /// Triggered when a NumericUpDown element gains focus and causes the box to have its value highlighted in the event wanting to be changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void highlight_spinner(object sender, EventArgs e) {
            NumericUpDown spinner = (NumericUpDown)sender;
            // Selecting all the text lets a typed value replace the old one rather than being
            // added to it.
            spinner.Select(0, spinner.Text.Length);
        }

        /// <summary>
        /// Triggered when a data represented by the DataBinder does marked a changed state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataBinder_ValueChanged(object sender, EventArgs e) {
            changed = true;
        }
        #endregion

        #region Main program and button crap here.
        /// <summary>
        /// Save button press.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e) {
            // The overwrite prompt appears only when changes are marked, and it defaults to No.
            if (changed) {
                if (MessageBox.Show("Data will be overwritten, are you sure?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                    save_data();
                }
            }
            else {
                save_data();
            }
        }

        /// <summary>
        /// Adds a copy of the current entry after the last one. The template's data type is
        /// abstract, so a new entry can only start as a copy.
        /// </summary>
        private void AddDataButton_Click(object sender, EventArgs e) {
            if (index < 0 || index >= data_count) return;
            changed = true;
            TactileData.Add((TactileDataContent)TactileData[index].Clone());
            index = data_count - 1;
            update_data_list();
        }

        private void RemoveDataButton_Click(object sender, EventArgs e) {
            if (index >= 0 && index < data_count && DialogResult.Yes == MessageBox.Show("Are you sure you want to remove this entry?", "Remove Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                changed = true;
                TactileData.RemoveAt(index);
                // Removing the last row moves the selection to the new last row.
                index = Math.Min(index, data_count - 1);
                update_data_list();
            }
        }
        #endregion

        #region Data/entries spinner events
        /// <summary>
        /// Shifting the item index up and down via the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataPositionSpinner_ValueChanged(object sender, EventArgs e) {
            // The updating flag stops the handlers re-entering while the list or spinner is
            // changed from code.
            if (updating == false) {
                updating = true;

                // Nothing moves with fewer than two entries or with no selection, where
                // SelectedIndex is -1.
                if (data_count >= 2 && DataListBox.SelectedIndex >= 0 && DataListBox.SelectedIndex < data_count) {

                    // The spinner rests at 1 with a range of 0 to 2, so its up arrow gives 2 and
                    // swaps the entry with the one above it. The top entry cannot go higher.
                    if (((NumericUpDown)sender).Value == 2 && DataListBox.SelectedIndex > 0) {
                        //do something on the left/down change
                        changed = true;

                        TactileDataContent storage = TactileData[DataListBox.SelectedIndex];
                        TactileData[DataListBox.SelectedIndex] = TactileData[DataListBox.SelectedIndex - 1];
                        TactileData[DataListBox.SelectedIndex - 1] = storage;

                        // This raises DataListBox_SelectedIndexChanged, which skips its work while
                        // updating is true, so index is set by hand below.
                        DataListBox.SelectedIndex--;

                        index = DataListBox.SelectedIndex;

                        update_data_list();
                    }

                    // The down arrow gives 0 and swaps the entry with the one below it. The last
                    // entry cannot go lower.
                    if (((NumericUpDown)sender).Value == 0 && DataListBox.SelectedIndex < (data_count - 1)) {
                        //do something on the right/up change
                        changed = true;

                        TactileDataContent storage = TactileData[DataListBox.SelectedIndex];
                        TactileData[DataListBox.SelectedIndex] = TactileData[DataListBox.SelectedIndex + 1];
                        TactileData[DataListBox.SelectedIndex + 1] = storage;

                        DataListBox.SelectedIndex++;

                        index = DataListBox.SelectedIndex;

                        update_data_list();
                    }
                }

                // Setting Value back to 1 raises ValueChanged again, and the flag makes that call
                // do nothing, so the spinner is ready for the next click.
                updating = true;
                ((NumericUpDown)sender).Value = 1;
                updating = false;
            }
        }
        #endregion

        #region Data list events
        /// <summary>
        /// Triggered when the list of dialog items that can be manipulated changes its selected index
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataListBox_SelectedIndexChanged(object sender, EventArgs e) {
            // The flag is cleared before update(true) runs, so the refresh runs unguarded.
            if (!updating) {
                updating = true;
                change_index(DataListBox.SelectedIndex);
                updating = false;

                update(true);
            }
        }
        #endregion

        /// <summary>
        /// Used for the purpose of making the F4 and F5 keys shift between items on the list of dialog data.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // The key is consumed only when the selection actually moves. At either end it passes
            // on to the base handling.
            if (keyData == Keys.F4) {
                if (DataListBox.SelectedIndex > 0) {
                    DataListBox.SelectedIndex--;
                    return true;
                }
            }
            if (keyData == Keys.F5) {
                if (DataListBox.SelectedIndex < DataListBox.Items.Count - 1) {
                    DataListBox.SelectedIndex++;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
