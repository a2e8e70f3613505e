/*
 * Shows the event's lines in an editable multiline text box bound to a DefaultEventTranslator, and
 * puts the caret at the end when the form opens.
 */
using System;
using System.Windows.Forms;

namespace TactileEventEditor
{
    /// <summary>
    /// Generic displayed form for editing an event.
    /// </summary>
    partial class DefaultEventControlEditor : EventControlEditor
    {
        public DefaultEventControlEditor()
            : base()
        {
            InitializeComponent();
        }

        internal override void set_event_control(EventControlTranslator translator)
        {
            this.Translator = translator;

            // Binds the box to the translator's lines property, so edits flow back to the
            // translator.
            EventValueTextBox.DataBindings.Add(
                "Text",
                (this.Translator as DefaultEventTranslator),
                "lines");
        }

        private void DefaultEventControlEditor_Shown(object sender, EventArgs e)
        {
            // Puts the caret after the last character, so typing adds to the end.
            EventValueTextBox.SelectionStart = EventValueTextBox.Text.Length;
        }

    }
}
