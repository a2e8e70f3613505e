using System.Windows.Forms;

namespace TactileEventEditor
{
    /// <summary>
    /// Base of the dialogs that edit one event control. Event_Editor creates the dialog from its
    /// translator's editor_form_type, sets ContentDirectory and EventChapterKey, then calls
    /// set_event_control; on OK it reads the translator's event_value.
    /// </summary>
    internal class EventControlEditor : Form
    {
        internal EventControlTranslator Translator { get; set; }

        /// <summary>
        /// The project's Content folder.
        /// </summary>
        internal string ContentDirectory { get; set; }

        /// <summary>
        /// The key of the event file being edited, e.g. "Ch1".
        /// </summary>
        internal string EventChapterKey { get; set; }

        internal virtual void set_event_control(EventControlTranslator translator)
        {
            Translator = translator;
        }
    }
}
