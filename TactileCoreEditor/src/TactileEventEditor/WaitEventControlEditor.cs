/*
 * Edits a wait event in a dialog by clamping the translator's wait_time and then binding the
 * spinner to it.
 */
using System.Windows.Forms;
using TactileLibrary;

namespace TactileEventEditor
{
    internal partial class WaitEventControlEditor : EventControlEditor
    {
        public WaitEventControlEditor()
        {
            InitializeComponent();
        }

        internal override void set_event_control(EventControlTranslator translator)
        {
            WaitEventTranslator t = translator as WaitEventTranslator;
            Translator = t;
            // Value rejects out-of-range numbers, so wait_time is clamped first: 0 becomes 1 and
            // 5000 becomes 999.
            t.wait_time = (int)System.Math.Min(System.Math.Max((decimal)t.wait_time, WaitTimeSpinner.Minimum), WaitTimeSpinner.Maximum);
            WaitTimeSpinner.DataBindings.Add("Value", t, "wait_time");
        }
    }
}
