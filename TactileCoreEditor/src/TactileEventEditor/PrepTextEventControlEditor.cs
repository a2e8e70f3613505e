/*
 * Lets the user choose where a prep text message comes from (a chapter, a fixed source, or a typed
 * "other" source) and which message key it uses, and shows the matching text as a preview.
 * set_event_control attaches the dialog to a PrepTextEventTranslator. It builds the chapter
 * choices from the text file names and the chapter data, then loads every text table from a binary
 * data file. Changes to the source combo, the chapter combo or the key box call refresh_preview,
 * which finds the table for the current source through get_chapter_text. Both file reads hold
 * TactileCoreEditorForm.IoLock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Dialog for editing a Prep Text Event Definition.
    /// </summary>
    internal partial class PrepTextEventControlEditor : EventControlEditor
    {
        // key: key, value: default name
        private List<Tuple<string, string>> TextChapterKeys;
        /// <summary>
        /// One entry per text table: the table name, then its key/message pairs in file order. It
        /// is null when the data file could not be read, and then every preview shows the not-found
        /// text.
        /// </summary>
        private List<Tuple<string, List<KeyValuePair<string, string>>>> TextData;

        public PrepTextEventControlEditor()
        {
            InitializeComponent();
            // Items are added in enum order because the handlers cast SelectedIndex straight to
            // MessageSources and back. Each item shows the source's MessageKeys name if it has
            // one, else the enum name.
            foreach (MessageSources source in TactileLibrary.Enum_Values.GetEnumValues(typeof(MessageSources)))
                MessageSourceComboBox.Items.Add(PrepTextEventTranslator.MessageKeys.ContainsKey(source) ? 
                    PrepTextEventTranslator.MessageKeys[source] : source.ToString());
        }

        internal override void set_event_control(EventControlTranslator translator)
        {
            PrepTextEventTranslator trans = translator as PrepTextEventTranslator;
            Translator = trans;
            // The chapter keys must exist before the chapter combo is filled and matched below,
            // and the text data must be loaded before refresh_preview.
            get_chapter_keys();
            foreach (Tuple<string, string> key in TextChapterKeys)
                ChaptersComboBox.Items.Add(key.Item2);
            load_text_file();
            var source = trans.source;
            // Setting the index can fire MessageSourceComboBox_SelectedIndexChanged, which may
            // write a placeholder to message_source before the bindings below read it.
            MessageSourceComboBox.SelectedIndex = (int)source;
            MessageSourceTextBox.Enabled = MessageSourceTextBox.Visible = source == MessageSources.Other;
            // When the source text box is hidden, the combo ends the row so the key label starts a
            // new line.
            MessageFlowPanel.SetFlowBreak(MessageSourceComboBox, !MessageSourceTextBox.Enabled);
            MessageSourceTextBox.DataBindings.Add("Text", trans, "message_source");
            MessageTextBox.DataBindings.Add("Text", trans, "message");
            // The event's chapter key is matched against the file-name keys (Item1), not the
            // display names.
            ChaptersComboBox.SelectedIndex = Unit_Editor_Manager.match_chapter_index(-1, EventChapterKey, TextChapterKeys.Select(x => x.Item1).ToList());
            ChaptersComboBox.Enabled = source == MessageSources.Chapter;
            refresh_preview();
        }

        /// <summary>
        /// Builds the list of chapter key options that are valid from the media for the game.
        /// </summary>
        private void get_chapter_keys()
        {
            // Keys are the Data/Text file names without extension. Fixed-source tables, "Battle
            // Quotes" and "System" are removed so only chapter tables remain. For example, files
            // Ch1 and System leave just ["Ch1"].
            var keys = Directory.GetFiles(Path.Combine(ContentDirectory, "Data", "Text")).Select(x => Path.GetFileNameWithoutExtension(x)).ToList();
            foreach (var key in PrepTextEventTranslator.MessageKeys.Values)
                keys.Remove(key);
            keys.Remove("Battle Quotes");
            keys.Remove("System");
            TextChapterKeys = keys.Select(x => new Tuple<string,string>(x, x)).ToList();
            // Get chapters from project data.
            lock (TactileCoreEditorForm.IoLock)
            {
                string path = Path.Combine(ContentDirectory, "Data", "Chapter_Data.xml");
                List<Data_Chapter> temp_chapters = null;
                if (File.Exists(path))
                {
                    try
                    {
                        // The chapter data is read first as a list. On InvalidContentException it
                        // is read again as a dictionary and its values are kept. If both reads
                        // fail, the keys keep their file names and directory order.
                        try
                        {
                            using (XmlReader reader = XmlReader.Create(path))
                                temp_chapters = IntermediateSerializer.Deserialize<List<Data_Chapter>>(reader, null);
                        }
                        catch (InvalidContentException)
                        {
                            // chapter data stored as a dictionary
                            Dictionary<string, Data_Chapter> dict;
                            using (XmlReader reader = XmlReader.Create(path))
                                dict = IntermediateSerializer.Deserialize<Dictionary<string, Data_Chapter>>(reader, null);
                            temp_chapters = dict.Select(p => p.Value).ToList();
                        }
                    }
                    catch (InvalidContentException)
                    {
                        temp_chapters = null;
                    }
                }
                if (temp_chapters != null)
                {
                    List<string> chapter_order = temp_chapters.Select(x => x.Id).ToList();
                    TextChapterKeys = TextChapterKeys.Select(x => 
                    {
                        Data_Chapter chapter = temp_chapters.FirstOrDefault(y => y.Id == x.Item1);
                        if (chapter == null)
                            return x;
                        // The display name becomes the chapter's ShortName when a chapter Id
                        // matches the file key.
                        return new Tuple<string, string>(x.Item1, chapter.ShortName);
                    }).ToList();
                    // Keys listed in the chapter data keep that data's order, and the rest follow
                    // in their old relative order. For example, order [A,B] and keys [X,B,A] sort
                    // by A=0, B=1, X=2+0, giving [A,B,X].
                    TextChapterKeys = TextChapterKeys.OrderBy(x => chapter_order.Contains(x.Item1) ? chapter_order.IndexOf(x.Item1) :
                        chapter_order.Count + TextChapterKeys.IndexOf(x)).ToList();
                }
            }
        }

        #region Message editing
        /// <summary>
        /// Loads all of the text data and stores it.
        /// </summary>
        private bool load_text_file()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                try
                {
                    // FileMode.Open throws FileNotFoundException for a missing file. The stream
                    // holds a Version and then the table list, and both are read in that order.
                    using (var data_stream = new FileStream(Path.Combine(ContentDirectory, "src", "Data", "Text", "text_data.dat"), FileMode.Open))
                    {
                        try
                        {
                            var formatter = new BinaryFormatter();
                            // Deserialization is limited to the text data types through
                            // TextDataBinder.
                            formatter.Binder = new TextDataBinder();
                            var dataVersion = (Version)formatter.Deserialize(data_stream);
                            var text_data = (List<KeyValuePair<string, List<KeyValuePair<string, string>>>>)formatter.Deserialize(data_stream);
                            // Each key/value pair is turned into a name/table tuple.
                            TextData = text_data.Select(x => new Tuple<string, List<KeyValuePair<string, string>>>(x.Key, x.Value)).ToList();
                            return true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (FileNotFoundException)
                {
                }
            }
            // Reached on any caught failure, so stale data from an earlier load is cleared.
            TextData = null;
            return false;
        }
        /// <summary>
        /// Updates the text preview box.
        /// </summary>
        private void refresh_preview()
        {
            // The select button stays disabled unless a table exists for the current source.
            SelectMessageButton.Enabled = false;
            var chapter = get_chapter_text();
            if (chapter != null)
            {
                SelectMessageButton.Enabled = true;
                // When no key matches, FirstOrDefault gives a default pair whose Value is null,
                // which falls through to the not-found text.
                var pair = chapter.Item2.FirstOrDefault(x => x.Key == MessageTextBox.Text);
                if (pair.Value != null)
                {
                    PreviewTextBox.Text = pair.Value;
                    return;
                }
            }
            PreviewTextBox.Text = "[No text found]";
        }
        /// <summary>
        /// Gets the text of the currently selected message source.
        /// </summary>
        private Tuple<string, List<KeyValuePair<string, string>>> get_chapter_text()
        {
            if (TextData == null)
                return null;
            string chapter_key;
            switch (((PrepTextEventTranslator)Translator).source)
            {
                case MessageSources.Chapter:
                    // Chapter sources use the file key of the selected combo entry, or an empty
                    // key when nothing is selected.
                    chapter_key = ChaptersComboBox.SelectedIndex > -1 ? TextChapterKeys[ChaptersComboBox.SelectedIndex].Item1 : "";
                    break;
                case MessageSources.Other:
                    chapter_key = "";
                    break;
                default:
                    var source = ((PrepTextEventTranslator)Translator).source;
                    if (PrepTextEventTranslator.MessageKeys.ContainsKey(source))
                        chapter_key = PrepTextEventTranslator.MessageKeys[source];
                    else
                        chapter_key = "";
                    break;
            }
            // Returns null when no table has this name.
            return TextData.FirstOrDefault(x => x.Item1 == chapter_key);
        }

        private void MessageSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This cast relies on the item order set in the constructor.
            MessageSources new_source = (MessageSources)MessageSourceComboBox.SelectedIndex;
            ((PrepTextEventTranslator)Translator).source = new_source;
            MessageSourceTextBox.Enabled = MessageSourceTextBox.Visible = new_source == MessageSources.Other;
            MessageFlowPanel.SetFlowBreak(MessageSourceComboBox, !MessageSourceTextBox.Enabled);
            if (new_source == MessageSources.Other)
            {
                string message_source = ((PrepTextEventTranslator)Translator).message_source;
                // With source Other, an empty message source or one equal to a fixed source's name
                // is replaced by a placeholder.
                if (string.IsNullOrEmpty(message_source) || PrepTextEventTranslator.MessageKeys.ContainsValue(message_source))
                    ((PrepTextEventTranslator)Translator).message_source = "[other source]";
            }
            ChaptersComboBox.Enabled = new_source == MessageSources.Chapter;
            refresh_preview();
        }

        private void MessageTextBox_TextChanged(object sender, EventArgs e)
        {
            refresh_preview();
        }

        private void ChaptersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_preview();
        }

        private void SelectMessageButton_Click(object sender, EventArgs e)
        {
            var chapter = get_chapter_text();
            var form = new SelectTextKeyForm(chapter, MessageTextBox.Text);
            form.Owner = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // form.index indexes into chapter.Item2. Writing the key to the box updates the
                // translator through the binding and refreshes the preview through TextChanged.
                this.MessageTextBox.Text = chapter.Item2[form.index].Key;
                MessageTextBox.Focus();
            }
            form.Close();
        }
        #endregion

        /// <summary>
        /// Only lets the text data types through when reading the text data file.
        /// </summary>
        private sealed class TextDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // An unresolvable or disallowed type throws SerializationException, which
                // load_text_file catches and treats as a failed read.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !is_allowed(type))
                    throw new SerializationException("Unexpected type in text data: " + typeName);
                return type;
            }

            /// <summary>
            /// Recursion checks every generic argument. For example,
            /// List&lt;KeyValuePair&lt;string,
            /// List&lt;KeyValuePair&lt;string,string&gt;&gt;&gt;&gt; passes through List,
            /// KeyValuePair, string, List, KeyValuePair and string. Arrays pass when their element
            /// type passes.
            /// </summary>
            private static bool is_allowed(Type type)
            {
                if (type == typeof(string) || type == typeof(Version))
                    return true;
                if (type.IsArray)
                    return is_allowed(type.GetElementType());
                if (!type.IsGenericType)
                    return false;
                Type definition = type.GetGenericTypeDefinition();
                if (definition != typeof(List<>) && definition != typeof(KeyValuePair<,>))
                    return false;
                return type.GetGenericArguments().All(is_allowed);
            }
        }
    }
}
