using System;
using System.Collections.Generic;
using System.Linq;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Prep Text: the message source, then the message key. The source "Chapter" is the current
    /// chapter's text file, a MessageKeys value is that built-in text file, and anything else is
    /// another text file named as written (MessageSources.Other).
    /// </summary>
    class PrepTextEventTranslator : EventControlTranslator
    {
        const string CHAPTER_SOURCE = "Chapter";

        /// <summary>
        /// The text file key of each built-in message source.
        /// </summary>
        internal static readonly Dictionary<MessageSources, string> MessageKeys = new Dictionary<MessageSources, string>
        {
            { MessageSources.Battle, "Battle" },
            { MessageSources.Death, "Death" },
            { MessageSources.Recruitment, "Recruitment" },
        };

        MessageSources Source = MessageSources.Chapter;
        string MessageSource = "";
        string Message = "";

        public MessageSources source
        {
            get { return Source; }
            set { SetField(ref Source, value, () => this.source); }
        }
        /// <summary>
        /// The text file key when the source is Other.
        /// </summary>
        public string message_source
        {
            get { return MessageSource; }
            set { SetField(ref MessageSource, value, () => this.message_source); }
        }
        public string message
        {
            get { return Message; }
            set { SetField(ref Message, value, () => this.message); }
        }

        internal override void set_event_data(Event_Control event_code)
        {
            string sourceString = CHAPTER_SOURCE;
            get_event_string(ref sourceString, 0, event_code);
            get_event_string(ref Message, 1, event_code);

            if (sourceString == CHAPTER_SOURCE)
                Source = MessageSources.Chapter;
            else if (MessageKeys.ContainsValue(sourceString))
                Source = MessageKeys.First(x => x.Value == sourceString).Key;
            else
            {
                Source = MessageSources.Other;
                MessageSource = sourceString;
            }
        }

        string source_string
        {
            get
            {
                if (Source == MessageSources.Chapter)
                    return CHAPTER_SOURCE;
                if (MessageKeys.ContainsKey(Source))
                    return MessageKeys[Source];
                return MessageSource;
            }
        }

        internal override string[] event_value
        {
            get { return new string[] { source_string, Message }; }
        }

        public override string ToString()
        {
            return String.Format("Prep Text: {0}; {1}", source_string, Message);
        }

        internal override Type editor_form_type
        {
            get { return typeof(PrepTextEventControlEditor); }
        }
    }
}
