/*
 * Holds one event control's key string, numeric value and description, which the constructor sets
 * together.
 */
using static TactileEventEditor.Event_Editor;

namespace TactileEventEditor {
    struct Event_Control_Data {
        public string Key;
        public int Value;
        public string Description;

        public Event_Control_Data(string key, int value, string description) {
            Key = key;
            Value = value;
            Description = description;
        }
    }
}
