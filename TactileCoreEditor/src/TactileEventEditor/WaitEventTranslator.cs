/*
 * Converts a Wait event's single text argument to and from an integer frame count for the editor
 * form.
 */
using System;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Wait: one argument, the time in frames.
    /// </summary>
    class WaitEventTranslator : EventControlTranslator
    {
        int WaitTime = 1;

        public int wait_time
        {
            get { return WaitTime; }
            set { SetField(ref WaitTime, value, () => this.wait_time); }
        }

        internal override void set_event_data(Event_Control event_code)
        {
            string value = "";
            get_event_string(ref value, 0, event_code);
            // A failed parse sets WaitTime to 0, not the default 1, so an argument of "abc" or ""
            // loads as 0 frames and is written back as "0".
            int.TryParse(value, out WaitTime);
        }

        internal override string[] event_value
        {
            get { return new string[] { WaitTime.ToString() }; }
        }

        public override string ToString()
        {
            return String.Format("Wait: {0} frames", WaitTime);
        }

        internal override Type editor_form_type
        {
            get { return typeof(WaitEventControlEditor); }
        }
    }
}
