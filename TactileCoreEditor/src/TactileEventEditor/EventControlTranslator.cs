using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Turns an event control's string arguments into bindable properties for its editor dialog,
    /// and back. ToString is the control's line in the event editor.
    /// </summary>
    abstract class EventControlTranslator : INotifyPropertyChanged
    {
        /// <summary>
        /// Commands with a translator of their own; every other command uses DefaultEventTranslator.
        /// </summary>
        static readonly Dictionary<int, Type> TRANSLATORS = new Dictionary<int, Type>
        {
            { Event_Editor.PREP_TEXT_ID, typeof(PrepTextEventTranslator) },
            { Event_Editor.WAIT_ID, typeof(WaitEventTranslator) },
            { Event_Editor.CHANGE_GOLD_ID, typeof(ChangeGoldEventTranslator) },
            { Event_Editor.WARP_UNIT_ID, typeof(WarpUnitEventTranslator) },
        };

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A new translator holding a copy of the control's arguments.
        /// </summary>
        internal static EventControlTranslator translator(Event_Control event_code)
        {
            Type type = TRANSLATORS.ContainsKey(event_code.Key) ?
                TRANSLATORS[event_code.Key] : typeof(DefaultEventTranslator);
            var result = (EventControlTranslator)Activator.CreateInstance(type);
            result.set_event_data(event_code);
            return result;
        }

        protected void SetField<T>(ref T field, T value, Expression<Func<T>> property)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this,
                new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
        }

        /// <summary>
        /// Copies argument index into field; a missing argument leaves the field as it is.
        /// </summary>
        protected void get_event_string(ref string field, int index, Event_Control event_code)
        {
            if (event_code.Value != null && index < event_code.Value.Length)
                field = event_code.Value[index];
        }

        internal abstract void set_event_data(Event_Control event_code);

        internal abstract string[] event_value { get; }

        internal virtual Type editor_form_type
        {
            get { return typeof(DefaultEventControlEditor); }
        }
    }
}
