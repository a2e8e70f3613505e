/*
 * Exposes the Change Gold command's one argument as a bindable int for its editor dialog, parsing
 * it from the control and writing it back as a single string.
 */
using System;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Change Gold: one argument, the amount added (negative to take gold).
    /// </summary>
    class ChangeGoldEventTranslator : EventControlTranslator
    {
        int Gold;

        public int gold
        {
            get { return Gold; }
            // Raises PropertyChanged only when the amount actually changes.
            set { SetField(ref Gold, value, () => this.gold); }
        }

        internal override void set_event_data(Event_Control event_code)
        {
            string value = "";
            get_event_string(ref value, 0, event_code);
            // A missing argument stays "" and, like non-numeric text, fails to parse, so Gold
            // becomes 0.
            int.TryParse(value, out Gold);
        }

        internal override string[] event_value
        {
            get { return new string[] { Gold.ToString() }; }
        }

        public override string ToString()
        {
            return String.Format("Change Gold: {0}", Gold);
        }

        internal override Type editor_form_type
        {
            get { return typeof(ChangeGoldEventControlEditor); }
        }
    }
}
