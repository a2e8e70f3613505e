using System;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Any command: its arguments edited as text, one per line.
    /// </summary>
    class DefaultEventTranslator : EventControlTranslator
    {
        int Key;
        string Lines = "";

        public string lines
        {
            get { return Lines; }
            set { SetField(ref Lines, value, () => this.lines); }
        }

        internal override void set_event_data(Event_Control event_code)
        {
            Key = event_code.Key;
            Lines = string.Join("\r\n", event_code.Value ?? new string[0]);
        }

        /// <summary>
        /// An empty text gives no arguments.
        /// </summary>
        internal override string[] event_value
        {
            get
            {
                if (Lines.Length == 0)
                    return new string[0];
                return Lines.Replace("\r\n", "\n").Split('\n');
            }
        }

        /// <summary>
        /// For example "Wait: 30" or, with no arguments, "Show Convo".
        /// </summary>
        public override string ToString()
        {
            string[] value = event_value;
            if (value.Length == 0)
                return Event_Editor.EventCommandName(Key);
            return String.Format("{0}: {1}", Event_Editor.EventCommandName(Key), string.Join(", ", value));
        }
    }
}
