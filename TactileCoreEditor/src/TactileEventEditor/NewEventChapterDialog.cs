using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TactileLibrary;

namespace TactileEventEditor {
    /// <summary>
    /// This dialog form allows you to name and create an event chapter.
    /// </summary>
    public partial class NewEventChapterDialog : Form {
        /// <summary>
        /// Create a new NewEventChapterDialog instance.
        /// </summary>
        public NewEventChapterDialog() {
            InitializeComponent();
            // Index 2 is "Seize" in the designer's item order. gameplay_events receives the raw
            // index, so reordering the combobox items changes what every index means.
            VictoryConditionCombobox.SelectedIndex = 2;
            ChapterNameTextBox.Select();
        }

        /// <summary>
        /// The typed chapter name, e.g. "Ch3".
        /// </summary>
        internal string chapter_name {
            get { return ChapterNameTextBox.Text; }
        }

        /// <summary>
        /// Create and *return* a list of event key strings and their Map_Event_Data save objects
        /// that should serialize to a new event file for this new chapter.
        /// This is, in effect, your "New Event Chapter" template option set.
        /// </summary>
        /// <returns></returns>
        internal IEnumerable<KeyValuePair<string, Map_Event_Data>> event_data() {
            // This is an iterator, so the name and every checkbox are read only when the caller
            // enumerates the result, not when event_data() is called.
            var chapter_name = ChapterNameTextBox.Text;
            if (IntroRadioButton.Checked) {
                yield return intro(chapter_name);
            } else if (SceneRadioButton.Checked) {
                yield return scene(chapter_name);
            } else if (GameplayRadioButton.Checked) {
                foreach (var eventName in gameplay_events(chapter_name)) {
                    yield return eventName;
                }
            } else if (OutroRadioButton.Checked) {
                yield return outro(chapter_name);
            } else if (CompleteRadioButton.Checked) {
                // Complete yields in fixed order: intro, scene, the gameplay events, then outro.
                yield return intro(chapter_name);
                yield return scene(chapter_name);
                foreach (var eventName in gameplay_events(chapter_name)) {
                    yield return eventName;
                }
                yield return outro(chapter_name);
            } else {
                // Reached for Empty, and also if no type button is checked.
                yield return blank_chapter(chapter_name);
            }
        }

        /// <summary>
        /// Create a Map_Event_Data outline for an intro.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private KeyValuePair<string, Map_Event_Data> intro(string name) {
            return NewEventKeyDialog.intro(name, HomeBaseCheckbox.Checked, DifficultyVariantCheckbox.Checked);
        }

        /// <summary>
        /// Create a Map_Event_Data outline for a scene.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private KeyValuePair<string, Map_Event_Data> scene(string name) {
            return NewEventKeyDialog.scene(name, HomeBaseCheckbox.Checked, PreparationsCheckbox.Checked, DifficultyVariantCheckbox.Checked);
        }

        /// <summary>
        /// Create Map_Event_Data outlines for the map events a gameplay requires.
        /// </summary>
        /// <param name="chapterName"></param>
        /// <returns></returns>
        private IEnumerable<KeyValuePair<string,Map_Event_Data>> gameplay_events(string chapterName) {
            return NewEventKeyDialog.gameplay_events(chapterName,
                DifficultyVariantCheckbox.Checked,
                PreparationsCheckbox.Checked,
                VictoryConditionCombobox.SelectedIndex,
                (int)DefendTurnsSpinner.Value);
        }

        /// <summary>
        /// Create a Map_Event_Data outline for an outro.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private KeyValuePair<string, Map_Event_Data> outro(string name) {
            return NewEventKeyDialog.outro(name);
        }

        /// <summary>
        /// Create a Map_Event_Data outline for a blank chapter, that is, a file with no events.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private KeyValuePair<string, Map_Event_Data> blank_chapter(string name) {
            return NewEventKeyDialog.blank_chapter(name);
        }

        /// <summary>
        /// Re-evaluate the current chapter type and apply it.
        /// </summary>
        private void change_chapter_type() {
            refresh_chapter_name();
        }

        /// <summary>
        /// Refresh the "Event Prefix" textbox based on the currently typed chapter name and
        /// the current chapter type.
        /// </summary>
        private void refresh_chapter_name() {
            // For example, "Ch3" with Intro selected previews as "Ch3Intro"; with Gameplay,
            // Complete or Empty it stays "Ch3".
            ChapterNamePreviewTextBox.Text = ChapterNameTextBox.Text + chapter_postfix;
        }

        /// <summary>
        /// Get the postfix (e.g. "Intro," "Scene," or "Outro") for the selected chapter type.
        /// </summary>
        string chapter_postfix {
            get {
                if (IntroRadioButton.Checked)
                    return "Intro";
                if (SceneRadioButton.Checked)
                    return "Scene";
                if (OutroRadioButton.Checked)
                    return "Outro";
                // Gameplay, Complete and Empty add no postfix.
                return "";
            }
        }


        /// <summary>
        /// Handler for any of the chapter type radio buttons.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChapterTypeRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Switching type raises this for both the unchecked and the checked button; the
            // refresh gives the same result either time.
            change_chapter_type();
        }

        /// <summary>
        /// Update the preview text control when the actual chapter name control is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChapterNameTextBox_TextChanged(object sender, EventArgs e) {
            // Okay stays disabled until a name is typed; a name of only spaces still enables it.
            EventOkayButton.Enabled = !(string.IsNullOrEmpty(ChapterNameTextBox.Text));
            refresh_chapter_name();
        }
    }
}
