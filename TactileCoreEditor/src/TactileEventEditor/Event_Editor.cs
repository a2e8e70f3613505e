/*
 * Loads every chapter's event source file into the Chapters dictionary, lets the user edit it
 * through a chain of selections (chapter, event file key, event, control), and writes it back out.
 * The lists cascade: refreshing one list sets its selection, and that list's change handler
 * refreshes the next list down. The Refreshing flag, shared by all list and field handlers, stops
 * those handlers from acting while code fills the controls. Every edit mutates the Map_Event_Data
 * objects held in Chapters and marks the form changed, which drives the save prompt on close and
 * the title asterisk. Search walks the same dictionary, and ShowResult drives the same refresh
 * chain to select a hit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor;
using TactileCoreEditor.Controls.Search;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Edits the project's map events: event chapters, the event files of each chapter, the events
    /// of each file and the controls of each event.
    /// Files: each chapter is one source file, src/Data/Event Data/&lt;chapter&gt;.xml, holding an
    /// IntermediateSerializer Dictionary&lt;string, Map_Event_Data&gt; from event file key (e.g.
    /// Ch1Intro, Ch1Scene, Ch1, Ch1Outro) to its events. Saving writes every chapter's source file
    /// and each key's Map_Event_Data to Data/Map Data/Event Data/&lt;key&gt;.xml for the content
    /// build. Only the source files are read.
    /// </summary>
    public partial class Event_Editor : Form, ISearchTarget<EventSearchResults>
    {
        /// <summary>
        /// Each of these ids also names an entry in EVENT_CONTROLS.
        /// </summary>
        internal const int PREP_TEXT_ID = 1;
        internal const int WAIT_ID = 3;
        internal const int CHANGE_GOLD_ID = 19;
        internal const int WARP_UNIT_ID = 24;

        /// <summary>
        /// The event commands: name, id and description, in the order the command list shows them.
        /// </summary>
        internal static readonly Event_Control_Data[] EVENT_CONTROLS = new Event_Control_Data[]
        {
            new Event_Control_Data("Prep Text", PREP_TEXT_ID, "Prepares a message to show: message source (Chapter, a text file), message key"),
            new Event_Control_Data("Show Convo", 2, "Shows the prepared message"),
            new Event_Control_Data("Wait", WAIT_ID, "Waits a number of frames (1/60 sec.)"),
            new Event_Control_Data("Change Map", 4, "Changes map: keep units, fade, map, unit data, event files"),
            new Event_Control_Data("Alpha/Tone", 5, "Sets screen alpha and tone: four values, time"),
            new Event_Control_Data("Camera", 6, "Moves the camera"),
            new Event_Control_Data("Show Map", 12, "Shows or hides the map"),
            new Event_Control_Data("Fade Out", 13, "Fades the screen out"),
            new Event_Control_Data("Screen Tone", 17, "Tints the screen: red, green, blue, alpha, time"),
            new Event_Control_Data("Item Gain/Loss", 18, "Gives or takes an item: Item/Weapon(Loss), item id, message"),
            new Event_Control_Data("Change Gold", CHANGE_GOLD_ID, "Adds gold to the party; negative amounts take it"),
            new Event_Control_Data("Boss Theme", 20, "Sets a boss's battle theme: unit, song"),
            new Event_Control_Data("Add Unit", 23, "Adds an actor's unit: actor, team"),
            new Event_Control_Data("Warp Unit", WARP_UNIT_ID, "Moves a unit to a map location: unit, x, y"),
            new Event_Control_Data("Group", 25, "Names a group: team, group id, name"),
            new Event_Control_Data("Boss", 26, "Marks a unit as a boss"),
            new Event_Control_Data("Remove Unit", 27, "Removes a unit from the map"),
            new Event_Control_Data("Talk Event", 28, "Adds a talk event: actor, target actor, event name"),
            new Event_Control_Data("Add to Battalion", 30, "Adds an actor to the battalion"),
            new Event_Control_Data("Change Tile", 41, "Changes a tile: x, y, values"),
            new Event_Control_Data("Destroyable Object", 44, "Adds a destroyable object: x, y, hp, event name"),
            new Event_Control_Data("Import Map Area", 45, "Copies an area of another map: map, source x, y, target x, y, width, height, flag"),
            new Event_Control_Data("Give Item", 53, "Gives an item to a unit"),
            new Event_Control_Data("Scroll Screen", 76, "Scrolls the screen"),
            new Event_Control_Data("Visit Event", 81, "Adds a visit location: x, y, kind, event name"),
            new Event_Control_Data("Remove Visit", 82, "Removes a visit location: x, y"),
            new Event_Control_Data("Seize Point", 92, "Adds a seize point: team, x, y"),
            new Event_Control_Data("Victory Condition", 96, "Sets the victory and loss texts"),
            new Event_Control_Data("Team Leader", 97, "Sets a team's leader: team, actor"),
            new Event_Control_Data("Comment", Event_Editor.COMMENT_ID, "A comment; does nothing"),
            new Event_Control_Data("Note", 104, "A note for the event writer; does nothing"),
            new Event_Control_Data("Switch", 111, "Sets a switch: id, operation, value"),
            new Event_Control_Data("Dialogue Prompt", 113, "Asks the player to choose"),
            new Event_Control_Data("Confirmation Prompt", 114, "Asks the player to confirm"),
            new Event_Control_Data("Chapter Change", 122, ""),
            new Event_Control_Data("Next Chapter", 123, "Ends the chapter into the next one"),
            new Event_Control_Data("Preparations", 124, "Opens the preparations menu"),
            new Event_Control_Data("Save Map", 125, "Saves a map checkpoint"),
            new Event_Control_Data("Game Over", 126, ""),
            new Event_Control_Data("Add Base Menu", 127, "Adds a home base menu entry"),
            new Event_Control_Data("Open Base Menu", 128, "Opens the home base or preparations menu"),
            new Event_Control_Data("Base Convo", 129, "Adds a home base convo: name, icon, event name"),
            new Event_Control_Data("Completion Points", 130, "Adds completion points"),
            new Event_Control_Data("Play Music", 131, "Plays a song"),
            new Event_Control_Data("Fade Music", 132, "Fades the music out over a time"),
            new Event_Control_Data("Play Sound", 133, "Plays a sound: folder, name"),
            new Event_Control_Data("If", 201, "Starts a conditional block"),
            new Event_Control_Data("And/Or", 202, "Adds a condition to an if"),
            new Event_Control_Data("Else", 203, ""),
            new Event_Control_Data("End If", 204, ""),
            new Event_Control_Data("Else If", 205, ""),
            new Event_Control_Data("Skippable Start", 211, "Starts a block the player can skip"),
            new Event_Control_Data("Skippable Else", 212, "Runs when the block was skipped"),
            new Event_Control_Data("Skippable End", 213, ""),
            new Event_Control_Data("Skippable Start (Outro)", 214, ""),
            new Event_Control_Data("Skippable End (Outro)", 215, ""),
            new Event_Control_Data("Loop", 221, "Starts a loop"),
            new Event_Control_Data("End Loop", 222, ""),
            new Event_Control_Data("Break", 223, "Leaves the loop"),
            new Event_Control_Data("End Event", 250, "Ends the event"),
            new Event_Control_Data("Repeat Event", 251, "Lets the event run again"),
            new Event_Control_Data("Call Event", 252, "Runs another event: name, wait for it"),
        };
        /// <summary>
        /// COMMENT_ID is a const, so EVENT_CONTROLS can use it even though it is declared below the
        /// array.
        /// </summary>
        internal const int COMMENT_ID = 102;

        /// <summary>
        /// ContentDirectory is passed on to the new-event dialog and the control editors; the other
        /// two are the build output folder and the source folder that save_data writes.
        /// </summary>
        private string ContentDirectory, EventDataDirectory, EventSrcDirectory;
        /// <summary>
        /// Chapter name to its event files, each key to its events.
        /// </summary>
        private SortedDictionary<string, Dictionary<string, Map_Event_Data>> Chapters =
            new SortedDictionary<string, Dictionary<string, Map_Event_Data>>();
        /// <summary>
        /// Changed is only written through set_changed, which keeps the window title's asterisk in
        /// step with it.
        /// </summary>
        private bool Changed = false;
        /// <summary>
        /// Set while the lists and fields are filled, so their change handlers edit nothing.
        /// </summary>
        private bool Refreshing = false;
        /// <summary>
        /// One search form is created per editor and reused; Edit_FindToolStripItem_Click shows it
        /// modeless or brings it forward.
        /// </summary>
        private EventSearchForm SearchEventsForm;

        /// <summary>
        /// The directories must be assigned before load_data runs, because it reads
        /// EventSrcDirectory.
        /// </summary>
        public Event_Editor(string contentDirectory, string eventDataDirectory, string eventSrcDirectory)
        {
            InitializeComponent();
            ContentDirectory = contentDirectory;
            EventDataDirectory = eventDataDirectory;
            EventSrcDirectory = eventSrcDirectory;

            // The combo box items follow EVENT_CONTROLS order, so AddControlButton_Click can use
            // the combo's selected index directly as an array index.
            foreach (Event_Control_Data command in EVENT_CONTROLS)
                CommandComboBox.Items.Add(string.Format("{0}: {1}", command.Value, command.Key));
            // This assumes the catalogue is non-empty, which it always is.
            CommandComboBox.SelectedIndex = 0;

            SearchEventsForm = new EventSearchForm(this);

            // Chapters must be filled before refresh_chapters builds the chapter list from its
            // keys.
            load_data();
            refresh_chapters();
        }

        /// <summary>
        /// The command's name, or its id for commands not in the catalogue.
        /// </summary>
        internal static string EventCommandName(int key)
        {
            // This is a linear scan where the first matching id wins; for an id not in the
            // catalogue, such as 999, the result is "999".
            foreach (Event_Control_Data command in EVENT_CONTROLS)
                if (command.Value == key)
                    return command.Key;
            return key.ToString();
        }

        #region Current selection
        /// <summary>
        /// A null result here means no chapter is selected, and every property below then also
        /// yields null.
        /// </summary>
        private string CurrentChapter
        {
            get { return ChapterComboBox.SelectedIndex > -1 ? (string)ChapterComboBox.SelectedItem : null; }
        }
        private string CurrentKey
        {
            get { return KeyListBox.SelectedIndex > -1 ? (string)KeyListBox.SelectedItem : null; }
        }
        /// <summary>
        /// This indexes Chapters with the current chapter, relying on KeyListBox having been filled
        /// from that same chapter by refresh_keys.
        /// </summary>
        private Map_Event_Data CurrentMapEvents
        {
            get { return CurrentKey == null ? null : Chapters[CurrentChapter][CurrentKey]; }
        }
        /// <summary>
        /// The event list box mirrors Events one-to-one and in order, so its selected index is used
        /// directly as the list index.
        /// </summary>
        private Event_Data CurrentEvent
        {
            get { return CurrentMapEvents == null || EventListBox.SelectedIndex < 0 ? null : CurrentMapEvents.Events[EventListBox.SelectedIndex]; }
        }
        #endregion

        #region Compiling and closing
        /// <summary>
        /// The whole form is disabled so no edits are made while a compile runs;
        /// CoreEditor_Compiled re-enables it.
        /// </summary>
        public void CoreEditor_Compiling(object sender, EventArgs e)
        {
            this.Enabled = false;
        }

        public void CoreEditor_Compiled(object sender, EventArgs e)
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Returns Yes when nothing has changed. Returns Cancel if the user chose Yes but the save
        /// failed. Otherwise returns the user's choice.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            // With nothing changed no prompt is shown, and callers treat Yes as permission to
            // proceed.
            if (!Changed)
                return DialogResult.Yes;

            // Button3 is Cancel, so pressing Enter keeps the editor open rather than saving or
            // discarding.
            var result = MessageBox.Show(
                string.Format("Do you want to save event data before {0}?", msg), "Save",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
            // A failed save turns Yes into Cancel, so callers such as FormClosing abort instead of
            // losing data.
            if (result == DialogResult.Yes && !save_data())
                return DialogResult.Cancel;
            return result;
        }

        /// <summary>
        /// Closes without asking; unsaved changes are dropped.
        /// </summary>
        public void force_close()
        {
            // Clearing Changed first makes the FormClosing handler's save_check return Yes without
            // prompting.
            set_changed(false);
            Close();
        }

        /// <summary>
        /// Setting e.Cancel keeps the form open when the user cancels or the save fails; Yes and No
        /// both let it close.
        /// </summary>
        private void Event_Editor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (save_check("closing") == DialogResult.Cancel)
                e.Cancel = true;
        }

        /// <summary>
        /// This is the only place Changed is written.
        /// </summary>
        private void set_changed(bool changed)
        {
            Changed = changed;
            Text = "Event Editor" + (changed ? "*" : "");
        }
        #endregion

        #region File IO
        private void load_data()
        {
            // The lock named TactileCoreEditorForm.IoLock is held while reading, the same lock
            // save_data holds while writing.
            lock (TactileCoreEditorForm.IoLock)
            {
                if (!Directory.Exists(EventSrcDirectory))
                    return;
                // Each file name without its extension becomes the chapter name, and a missing
                // source folder simply leaves Chapters empty.
                foreach (string path in Directory.GetFiles(EventSrcDirectory, "*.xml"))
                {
                    // A file that does not read as a chapter is left out, and saving leaves it alone.
                    try
                    {
                        using (XmlReader reader = XmlReader.Create(path))
                            Chapters[Path.GetFileNameWithoutExtension(path)] =
                                IntermediateSerializer.Deserialize<Dictionary<string, Map_Event_Data>>(reader, null);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Returns false after showing the error, in which case Changed stays set; an exception
        /// partway through can leave some files written and others not.
        /// </summary>
        private bool save_data()
        {
            try
            {
                lock (TactileCoreEditorForm.IoLock)
                {
                    // Both folders are created on demand, so a first save works on a new project.
                    Directory.CreateDirectory(EventSrcDirectory);
                    Directory.CreateDirectory(EventDataDirectory);
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    // Chapters iterates in sorted order; each chapter's source file holds the
                    // whole key dictionary.
                    foreach (var chapter in Chapters)
                    {
                        using (XmlWriter writer = XmlWriter.Create(Path.Combine(EventSrcDirectory, chapter.Key + ".xml"), settings))
                            IntermediateSerializer.Serialize(writer, chapter.Value, null);
                        // Each key gets its own build file named after the key alone, so a key
                        // appearing in two chapters would map to the same path; NewChapter_Click
                        // refuses keys that already exist in any chapter.
                        foreach (var key in chapter.Value)
                            using (XmlWriter writer = XmlWriter.Create(Path.Combine(EventDataDirectory, key.Key + ".xml"), settings))
                                IntermediateSerializer.Serialize(writer, key.Value, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user, and Changed is left true so the
                // close prompt still appears.
                MessageBox.Show("Event data could not be saved:\n" + ex.Message, "Save Failed",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Changed is only cleared after every file has been written.
            set_changed(false);
            return true;
        }

        private void File_SaveToolStripItem_Click(object sender, EventArgs e)
        {
            save_data();
        }

        private void File_CloseToolStripItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Lists
        /// <summary>
        /// If selected is not found, IndexOf returns -1 and Math.Max picks the first chapter; a
        /// null selected is looked up as an empty string, which also falls to the first chapter.
        /// </summary>
        private void refresh_chapters(string selected = null)
        {
            // Clearing and refilling the items would otherwise fire the change handler for each
            // intermediate state.
            Refreshing = true;
            ChapterComboBox.Items.Clear();
            foreach (string chapter in Chapters.Keys)
                ChapterComboBox.Items.Add(chapter);
            Refreshing = false;
            // Refreshing is cleared before selecting, so the combo's change handler runs
            // refresh_keys; with no chapters no selection change fires, so the lower lists are
            // cleared by calling refresh_keys directly.
            if (ChapterComboBox.Items.Count > 0)
                ChapterComboBox.SelectedIndex = Math.Max(0, ChapterComboBox.Items.IndexOf(selected ?? ""));
            else
                refresh_keys();
        }

        /// <summary>
        /// This follows the same pattern as refresh_chapters: fill under Refreshing, then select
        /// the named key or the first one, letting the handler cascade to refresh_events.
        /// </summary>
        private void refresh_keys(string selected = null)
        {
            Refreshing = true;
            KeyListBox.Items.Clear();
            if (CurrentChapter != null)
                foreach (string key in Chapters[CurrentChapter].Keys)
                    KeyListBox.Items.Add(key);
            Refreshing = false;
            if (KeyListBox.Items.Count > 0)
                KeyListBox.SelectedIndex = Math.Max(0, KeyListBox.Items.IndexOf(selected ?? ""));
            else
                refresh_events();
        }

        /// <summary>
        /// selected is clamped into range; for example, with 2 events and selected 5, Math.Min(5,
        /// 1) selects index 1, and with -3 index 0 is selected.
        /// </summary>
        private void refresh_events(int selected = 0)
        {
            Refreshing = true;
            EventListBox.Items.Clear();
            if (CurrentMapEvents != null)
                foreach (Event_Data eventData in CurrentMapEvents.Events)
                    EventListBox.Items.Add(eventData.name ?? "");
            Refreshing = false;
            // New events can only be added once an event file is selected.
            NewEventButton.Enabled = CurrentMapEvents != null;
            // An empty list raises no selection change, so refresh_event is called directly to
            // clear the header fields.
            if (EventListBox.Items.Count > 0)
                EventListBox.SelectedIndex = Math.Min(Math.Max(0, selected), EventListBox.Items.Count - 1);
            else
                refresh_event();
        }

        /// <summary>
        /// Fills the header fields and control list of the selected event.
        /// </summary>
        private void refresh_event()
        {
            // The event is captured before Refreshing is set, so all fields come from the same
            // event.
            Event_Data eventData = CurrentEvent;
            Refreshing = true;
            EventNameTextBox.Text = eventData == null ? "" : eventData.name;
            Program.SetSpinnerValueClamp(TriggerSpinner, eventData == null ? 0 : eventData.trigger);
            Program.SetSpinnerValueClamp(TriggerActionSpinner, eventData == null ? 0 : eventData.trigger_action);
            Program.SetSpinnerValueClamp(TriggerTimingSpinner, eventData == null ? 0 : eventData.trigger_timing);
            Program.SetSpinnerValueClamp(TriggerTurnSpinner, eventData == null ? 0 : eventData.trigger_turn);
            Refreshing = false;
            // The header fields, the event buttons and the control buttons are only usable while
            // an event is selected.
            EventHeaderTable.Enabled = RemoveEventButton.Enabled = EventUpButton.Enabled =
                EventDownButton.Enabled = ControlButtonsFlowPanel.Enabled = eventData != null;
            // The first control is selected each time the event changes.
            refresh_controls(0);
        }

        /// <summary>
        /// This rebuilds the list from CurrentEvent.data in order, so list indices equal control
        /// indices; each line is the translator's ToString of its control.
        /// </summary>
        private void refresh_controls(int selected)
        {
            ControlListBox.Items.Clear();
            // No control list handler is guarded by Refreshing here, so no flag is set while
            // filling.
            if (CurrentEvent != null)
                foreach (Event_Control control in CurrentEvent.data)
                    ControlListBox.Items.Add(EventControlTranslator.translator(control).ToString());
            if (ControlListBox.Items.Count > 0)
                ControlListBox.SelectedIndex = Math.Min(Math.Max(0, selected), ControlListBox.Items.Count - 1);
        }

        /// <summary>
        /// Each handler lets a user-made selection cascade down, and ignores changes made while a
        /// list is being filled.
        /// </summary>
        private void ChapterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Refreshing)
                refresh_keys();
        }

        private void KeyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Refreshing)
                refresh_events();
        }

        private void EventListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Refreshing)
                refresh_event();
        }
        #endregion

        #region Chapters and events
        /// <summary>
        /// If the chapter name already exists, the dialog's event files are merged into that
        /// chapter rather than replacing it.
        /// </summary>
        private void NewChapter_Click(object sender, EventArgs e)
        {
            using (var dialog = new NewEventChapterDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // This is read before any data is added, while the dialog's controls still exist.
                string chapter = dialog.chapter_name;
                if (!Chapters.ContainsKey(chapter))
                    Chapters.Add(chapter, new Dictionary<string, Map_Event_Data>());
                // Keys that already exist in any chapter are kept as they are.
                var skipped = new List<string>();
                string firstKey = null;
                foreach (var pair in dialog.event_data())
                {
                    // This checks every chapter, the target chapter included, so the event file
                    // keys stay unique across the whole project.
                    if (Chapters.Values.Any(x => x.ContainsKey(pair.Key)))
                    {
                        skipped.Add(pair.Key);
                        continue;
                    }
                    Chapters[chapter].Add(pair.Key, pair.Value);
                    firstKey = firstKey ?? pair.Key;
                }
                set_changed(true);
                // refresh_chapters cascades into refresh_keys with no key named, so the first key
                // is picked; the second call then selects firstKey, and a null firstKey (every key
                // skipped) keeps the first.
                refresh_chapters(chapter);
                refresh_keys(firstKey);
                if (skipped.Any())
                    MessageBox.Show("These event files already exist and were not replaced:\n" + string.Join("\n", skipped),
                        "New Chapter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The dialog receives the current key, and its events are appended to the end of the
        /// selected event file.
        /// </summary>
        private void NewEventButton_Click(object sender, EventArgs e)
        {
            if (CurrentMapEvents == null)
                return;
            using (var dialog = new NewEventKeyDialog(ContentDirectory, CurrentKey))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // Read while the dialog's controls still exist.
                List<Event_Data> events = dialog.event_data().ToList();
                // Count is taken before the append, so the selection lands on the first new event;
                // for example, with 4 events and 2 added, index 4 is selected.
                int index = CurrentMapEvents.Events.Count;
                CurrentMapEvents.Events.AddRange(events);
                set_changed(true);
                refresh_events(index);
            }
        }

        private void RemoveEventButton_Click(object sender, EventArgs e)
        {
            // The index is read before any list changes; CurrentEvent being non-null guarantees it
            // is valid.
            int index = EventListBox.SelectedIndex;
            if (CurrentEvent == null)
                return;
            CurrentMapEvents.Events.RemoveAt(index);
            set_changed(true);
            // Reselecting the same index shows the following event, and refresh_events clamps it;
            // for example, removing index 2 of 3 selects the new last event, index 1.
            refresh_events(index);
        }

        private void EventUpButton_Click(object sender, EventArgs e)
        {
            move_event(-1);
        }

        private void EventDownButton_Click(object sender, EventArgs e)
        {
            move_event(1);
        }

        /// <summary>
        /// After a successful swap, the selection follows the moved event to index + offset.
        /// </summary>
        private void move_event(int offset)
        {
            int index = EventListBox.SelectedIndex;
            if (CurrentEvent == null || !move_item(CurrentMapEvents.Events, index, offset))
                return;
            set_changed(true);
            refresh_events(index + offset);
        }

        /// <summary>
        /// Swaps an item with its neighbour; false when there is none.
        /// </summary>
        private static bool move_item<T>(List<T> list, int index, int offset)
        {
            // For example, index 0 with offset -1, or the last index with offset 1, returns false
            // and changes nothing.
            if (index + offset < 0 || index + offset >= list.Count)
                return false;
            // The two items swap places; the list's length is unchanged.
            T item = list[index];
            list[index] = list[index + offset];
            list[index + offset] = item;
            return true;
        }

        /// <summary>
        /// The list box entry is updated in place so the rename shows without rebuilding the list.
        /// </summary>
        private void EventNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Refreshing || CurrentEvent == null)
                return;
            CurrentEvent.name = EventNameTextBox.Text;
            // This guards against any selection change raised by replacing the item, which would
            // otherwise rerun refresh_event and rewrite the text box mid-edit.
            Refreshing = true;
            EventListBox.Items[EventListBox.SelectedIndex] = EventNameTextBox.Text;
            Refreshing = false;
            set_changed(true);
        }

        /// <summary>
        /// One handler serves all four spinners and copies all four values, so it need not know
        /// which spinner changed.
        /// </summary>
        private void EventHeaderSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Refreshing || CurrentEvent == null)
                return;
            CurrentEvent.trigger = (int)TriggerSpinner.Value;
            CurrentEvent.trigger_action = (int)TriggerActionSpinner.Value;
            CurrentEvent.trigger_timing = (int)TriggerTimingSpinner.Value;
            CurrentEvent.trigger_turn = (int)TriggerTurnSpinner.Value;
            set_changed(true);
        }
        #endregion

        #region Controls
        /// <summary>
        /// Inserts the chosen command after the selected control.
        /// </summary>
        private void AddControlButton_Click(object sender, EventArgs e)
        {
            // Either condition leaves the event unchanged.
            if (CurrentEvent == null || CommandComboBox.SelectedIndex < 0)
                return;
            // With no control selected, SelectedIndex is -1, so the new control goes first; with
            // control 2 selected it goes in at 3.
            int index = ControlListBox.SelectedIndex + 1;
            // The new control has only the command's id; its values are set later through the edit
            // dialog.
            CurrentEvent.data.Insert(index, new Event_Control(EVENT_CONTROLS[CommandComboBox.SelectedIndex].Value));
            set_changed(true);
            refresh_controls(index);
        }

        /// <summary>
        /// Opens the selected control's editor dialog, on a copy held by its translator.
        /// </summary>
        private void EditControlButton_Click(object sender, EventArgs e)
        {
            int index = ControlListBox.SelectedIndex;
            if (CurrentEvent == null || index < 0)
                return;

            Event_Control control = CurrentEvent.data[index];
            EventControlTranslator translator = EventControlTranslator.translator(control);
            // The editor class comes from the translator's editor_form_type and is built with its
            // parameterless constructor; it is disposed when the block ends.
            using (var editor = (EventControlEditor)Activator.CreateInstance(translator.editor_form_type))
            {
                editor.ContentDirectory = ContentDirectory;
                editor.EventChapterKey = CurrentKey;
                editor.set_event_control(translator);
                // A cancelled dialog returns here, leaving the event's control untouched.
                if (editor.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // A new control is built from the original command id and the value the translator
            // holds after editing, and replaces the old one at the same index.
            CurrentEvent.data[index] = new Event_Control(control.Key, translator.event_value);
            set_changed(true);
            refresh_controls(index);
        }

        private void RemoveControlButton_Click(object sender, EventArgs e)
        {
            int index = ControlListBox.SelectedIndex;
            if (CurrentEvent == null || index < 0)
                return;
            CurrentEvent.data.RemoveAt(index);
            set_changed(true);
            refresh_controls(index);
        }

        private void ControlUpButton_Click(object sender, EventArgs e)
        {
            move_control(-1);
        }

        private void ControlDownButton_Click(object sender, EventArgs e)
        {
            move_control(1);
        }

        private void move_control(int offset)
        {
            int index = ControlListBox.SelectedIndex;
            if (CurrentEvent == null || index < 0 || !move_item(CurrentEvent.data, index, offset))
                return;
            set_changed(true);
            refresh_controls(index + offset);
        }
        #endregion

        #region Search
        /// <summary>
        /// The search form is hidden rather than recreated, so its state lasts between openings.
        /// </summary>
        private void Edit_FindToolStripItem_Click(object sender, EventArgs e)
        {
            if (SearchEventsForm.Visible)
                SearchEventsForm.Activate();
            else
                SearchEventsForm.Show(this, this);
        }

        /// <summary>
        /// One result set per event, over every event file. searchParameters is read by property
        /// name: IgnoreCommented (skip comment controls) and SearchNames (match command names too).
        /// </summary>
        public IEnumerable<EventSearchResults> Search(string searchValue, object searchParameters)
        {
            // This is an iterator, so these parameters are read on the first MoveNext, not when
            // Search is called.
            bool ignoreCommented = search_parameter(searchParameters, "IgnoreCommented", true);
            bool searchNames = search_parameter(searchParameters, "SearchNames", false);
            // Results are produced for every event, matched or not, in sorted chapter order, then
            // key order, then event order.
            foreach (var chapter in Chapters)
                foreach (var key in chapter.Value)
                    foreach (Event_Data eventData in key.Value.Events)
                        yield return new EventSearchResults(key.Key, eventData.name, eventData.data,
                            searchValue, ignoreCommented, searchNames);
        }

        /// <summary>
        /// Parameters are read by reflection, so any object with a bool property of the given name
        /// works, such as an anonymous type.
        /// </summary>
        private static bool search_parameter(object searchParameters, string name, bool defaultValue)
        {
            // A null parameter object or a missing property gives the default value.
            PropertyInfo property = searchParameters == null ? null : searchParameters.GetType().GetProperty(name);
            // The cast assumes the property is a bool; a property of another type would throw
            // here.
            return property == null ? defaultValue : (bool)property.GetValue(searchParameters, null);
        }

        /// <summary>
        /// Selects the result set's event and its first matching control.
        /// </summary>
        public void ShowResult(EventSearchResults results, int index)
        {
            // results.Chapter carries the event file key that Search passed in, so the owning
            // chapter is found by key.
            var chapter = Chapters.FirstOrDefault(x => x.Value.ContainsKey(results.Chapter));
            // FirstOrDefault on a dictionary returns a pair with a null Key when no chapter holds
            // the key.
            if (chapter.Key == null)
                return;
            // Events are matched by name, so with duplicate names the first is chosen.
            int eventIndex = chapter.Value[results.Chapter].Events.FindIndex(x => x.name == results.EventKey);
            if (eventIndex < 0)
                return;

            // Each call narrows the selection: the chapter, then the key, then the event index,
            // overriding the first-item picks made by the cascade.
            refresh_chapters(chapter.Key);
            refresh_keys(results.Chapter);
            refresh_events(eventIndex);
            // The first item returned by FirstIndexAfter(-1, -1) is used as the control index;
            // refresh_controls clamps it to the list.
            if (results.Count > 0)
                refresh_controls(results.FirstIndexAfter(-1, -1).Item1);
        }
        #endregion
    }
}
