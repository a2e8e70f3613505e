/*
 * Keeps a list of named text files, each an ordered list of key and text pairs. The list is read
 * from a binary file when the panel is built, and save_data writes it back along with one XML
 * dictionary per text file. select_file and select_key keep CurrentFile, CurrentKey, the two
 * trees, the buttons and the text box in step, and update() applies them again after the data is
 * changed from outside. Every edit in the text box is copied into TextData and sets changed, which
 * also marks the tab title. Scripts can be exported and imported as plain text with [[key]] lines,
 * and search builds one result per key of every file, which ShowResult opens by selecting its
 * file, key and span.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor;
using TactileCoreEditor.Controls.Search;

namespace TactileTextEditor
{
    /// <summary>
    /// Edits one text data file: a list of text files (Ch1, System...), each a list of text keys
    /// and their scripts. Keys are shown as a tree split on '`'.
    /// </summary>
    public partial class TactileTextEditorPanel : UserControl, ISearchTarget<TextSearchResults>
    {
        /// <summary>
        /// Written ahead of the text list in text_data.dat.
        /// </summary>
        private static readonly Version TEXT_DATA_VERSION = new Version(1, 0);
        /// <summary>
        /// A line of an exported script that starts a text key: [[key]].
        /// </summary>
        private const string SCRIPT_KEY_START = "[[", SCRIPT_KEY_END = "]]";

        /// <summary>
        /// DataDirectory receives the XML files written by save_data; GraphicsDirectory is where
        /// the font and the preview images are read from.
        /// </summary>
        private string DataDirectory;
        private string GraphicsDirectory;
        /// <summary>
        /// Held by reference and read again on every key press and preview, so option changes apply
        /// without rebuilding the panel.
        /// </summary>
        private TextEditorOptions Options;

        /// <summary>
        /// A list rather than a dictionary, because tree node tags, CurrentFile and CurrentKey are
        /// positions in it; file and text keys stay unique only through the FindIndex checks done
        /// before adding.
        /// </summary>
        private List<KeyValuePair<string, List<KeyValuePair<string, string>>>> TextData;
        /// <summary>
        /// -1 means nothing is selected; CurrentKey indexes TextData[CurrentFile].Value and only
        /// has meaning while CurrentFile is 0 or more.
        /// </summary>
        private int CurrentFile = -1, CurrentKey = -1;
        /// <summary>
        /// Set while select_key writes the text box, so TextChanged does not copy the loaded text
        /// back or mark the panel changed.
        /// </summary>
        private bool Loading;

        private bool Changed;

        public string Filename { get; private set; }

        public bool changed
        {
            get { return Changed; }
            set
            {
                Changed = value;
                // The window resets the tab title after saving; an unsaved panel marks its tab.
                if (Parent is TabPage)
                    Parent.Text = Path.GetFileName(Filename) + (value ? "*" : "");
            }
        }

        /// <summary>
        /// The text of the selected key, or null when no key is selected.
        /// </summary>
        public string current_text
        {
            // The text box always matches the stored text, because TextChanged copies every edit
            // into TextData.
            get { return CurrentKey < 0 ? null : EntryTextBox.Text; }
        }

        public int CurrentTextPosition
        {
            get { return EntryTextBox.SelectionStart; }
        }

        public TactileTextEditorPanel(string filename, string dataDirectory, string graphicsDirectory, TextEditorOptions options)
        {
            Filename = filename;
            DataDirectory = dataDirectory;
            GraphicsDirectory = graphicsDirectory;
            Options = options;

            InitializeComponent();

            // Fills a shared static font table that refresh_preview uses to measure and draw
            // lines.
            Text_Preview_Data.load_font_data(GraphicsDirectory);
            load_data();
            // CurrentFile is still -1 here, so this clears the key tree, disables the buttons and
            // leaves the text box empty.
            update();
        }

        #region File IO
        /// <summary>
        /// Reads text_data.dat: a Version, then the text list. A missing file gives an empty list.
        /// </summary>
        private void load_data()
        {
            // Reset first, so a missing file leaves an empty list rather than null.
            TextData = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            lock (TactileCoreEditorForm.IoLock)
            {
                if (!File.Exists(Filename))
                    return;

                using (var stream = new FileStream(Filename, FileMode.Open))
                {
                    var formatter = new BinaryFormatter();
                    // The Version has to be read first because save_data writes it ahead of the
                    // list.
                    var dataVersion = (Version)formatter.Deserialize(stream);
                    TextData = (List<KeyValuePair<string, List<KeyValuePair<string, string>>>>)formatter.Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// Writes text_data.dat, and each text file's entries to [data directory]/[file].xml as a
        /// Dictionary&lt;string, string&gt; for the content build.
        /// </summary>
        public bool save_data()
        {
            try
            {
                lock (TactileCoreEditorForm.IoLock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Filename));
                    // FileMode.Create truncates any existing file, so a write that fails partway
                    // leaves it incomplete.
                    using (var stream = new FileStream(Filename, FileMode.Create))
                    {
                        var formatter = new BinaryFormatter();
                        formatter.Serialize(stream, TEXT_DATA_VERSION);
                        formatter.Serialize(stream, TextData);
                    }

                    Directory.CreateDirectory(DataDirectory);
                    foreach (var file in TextData)
                    {
                        // Goes through a dictionary, so if a file holds the same key twice, the
                        // later text wins.
                        var entries = new Dictionary<string, string>();
                        foreach (var entry in file.Value)
                            entries[entry.Key] = entry.Value;
                        using (XmlWriter writer = XmlWriter.Create(Path.Combine(DataDirectory, file.Key + ".xml"), new XmlWriterSettings { Indent = true }))
                            IntermediateSerializer.Serialize(writer, entries, null);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Only IO and access errors are caught; changed stays set, so the tab keeps its
                // asterisk, and other exceptions reach the caller.
                MessageBox.Show(string.Format("Failed to save text data:\n{0}", ex.Message), "Save Failed",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Cleared only after every write succeeded, which removes the asterisk from the tab
            // title.
            changed = false;
            return true;
        }

        /// <summary>
        /// Writes each text file to [directory]/[file].txt: every key as a [[key]] line followed by
        /// its text.
        /// </summary>
        public void export_verbose_script(string directory)
        {
            // The directory must already exist; each file's .txt is overwritten.
            foreach (var file in TextData)
            {
                var script = new System.Text.StringBuilder();
                foreach (var entry in file.Value)
                    script.Append(SCRIPT_KEY_START + entry.Key + SCRIPT_KEY_END + "\r\n" + entry.Value + "\r\n");
                File.WriteAllText(Path.Combine(directory, file.Key + ".txt"), script.ToString());
            }
        }

        /// <summary>
        /// Reads a script written by export_verbose_script into the text file named like the
        /// script. Keys it holds replace those texts, new keys are added. Call update() after.
        /// </summary>
        public void ImportVerboseScript(string path)
        {
            string fileKey = Path.GetFileNameWithoutExtension(path);
            // Splits on CRLF only; "[[a]]\r\nHi\r\n" gives "[[a]]", "Hi" and a trailing empty
            // piece.
            List<string> lines = File.ReadAllText(path).Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
            // Every text ends with a line break, so the last piece is empty.
            if (lines.Count > 0 && lines.Last() == "")
                lines.RemoveAt(lines.Count - 1);

            int fileIndex = TextData.FindIndex(x => x.Key == fileKey);
            // A script whose name matches no text file adds a new one and marks the panel changed,
            // even when the script holds no keys.
            if (fileIndex < 0)
            {
                TextData.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(fileKey, new List<KeyValuePair<string, string>>()));
                fileIndex = TextData.Count - 1;
                changed = true;
            }
            var entries = TextData[fileIndex].Value;

            // Stays null until the first [[key]] line, so any lines before it are dropped when
            // addEntry returns early.
            string key = null;
            var text = new List<string>();
            Action addEntry = () =>
            {
                if (key == null)
                    return;
                // Lines are joined back with CRLF, so a text with several lines comes back as it
                // was exported.
                string value = string.Join("\r\n", text);
                int index = entries.FindIndex(x => x.Key == key);
                // Only new or different texts set changed; an identical text returns before the
                // flag is set.
                if (index < 0)
                    entries.Add(new KeyValuePair<string, string>(key, value));
                else if (entries[index].Value != value)
                    entries[index] = new KeyValuePair<string, string>(key, value);
                else
                    return;
                changed = true;
            };
            foreach (string line in lines)
            {
                // The length check keeps the two markers from overlapping, so the Substring length
                // below cannot go negative; "[[Ch1`Intro]]" yields "Ch1`Intro".
                if (line.StartsWith(SCRIPT_KEY_START) && line.EndsWith(SCRIPT_KEY_END) && line.Length >= SCRIPT_KEY_START.Length + SCRIPT_KEY_END.Length)
                {
                    // Stores the previous key's gathered lines before this key starts.
                    addEntry();
                    key = line.Substring(SCRIPT_KEY_START.Length, line.Length - SCRIPT_KEY_START.Length - SCRIPT_KEY_END.Length);
                    text.Clear();
                }
                else
                    text.Add(line);
            }
            // Stores the last key, which no later marker line would flush.
            addEntry();
        }
        #endregion

        #region Browsing
        /// <summary>
        /// Refreshes the trees and the text from the data, keeping the selection where it still
        /// exists.
        /// </summary>
        public void update()
        {
            FilesTreeView.Refresh(TextData);
            // Saved first because select_file resets CurrentKey to -1 through select_key(-1).
            int key = CurrentKey;
            // If removals left CurrentFile past the end, nothing is selected.
            select_file(CurrentFile < TextData.Count ? CurrentFile : -1);
            // The key is selected again only if that index still exists in the file.
            if (CurrentFile >= 0 && key < TextData[CurrentFile].Value.Count)
                select_key(key);
        }

        private static string FileNodeName(KeyValuePair<string, List<KeyValuePair<string, string>>> file)
        {
            return file.Key;
        }

        private static List<string> FileTreePosition(KeyValuePair<string, List<KeyValuePair<string, string>>> file)
        {
            return new List<string>();
        }

        private static int FileIndexKey(IEnumerable<KeyValuePair<string, List<KeyValuePair<string, string>>>> files, int index)
        {
            return index;
        }

        private static KeyValuePair<string, List<KeyValuePair<string, string>>> FileAtIndex(IEnumerable<KeyValuePair<string, List<KeyValuePair<string, string>>>> files, int index)
        {
            return files.ElementAt(index);
        }

        private void select_file(int index)
        {
            CurrentFile = index;
            FilesTreeView.SelectedNode = index < 0 ? null : FilesTreeView.EntryNode(index);
            // The key tree shows the chosen file's entries, or is cleared with no file.
            KeysTreeView.Refresh(index < 0 ? null : TextData[index].Value);
            RemoveFileButton.Enabled = AddKeyButton.Enabled = index >= 0;
            // Changing file always clears the key selection, so callers that want a key, such as
            // update and ShowResult, select it afterwards.
            select_key(-1);
        }

        private void select_key(int index)
        {
            // Set before the tree selection changes, so the AfterSelect event raised by that
            // assignment sees the same index and does nothing.
            CurrentKey = index;
            TreeNode node = index < 0 ? null : KeysTreeView.EntryNode(index);
            if (node != null)
            {
                node.EnsureVisible();
                if (KeysTreeView.SelectedNode != node)
                    KeysTreeView.SelectedNode = node;
            }
            RemoveKeyButton.Enabled = index >= 0;

            // Loading brackets the programmatic write so TextChanged ignores it.
            Loading = true;
            EntryTextBox.Text = index < 0 ? "" : TextData[CurrentFile].Value[index].Value;
            EntryTextBox.Enabled = index >= 0;
            Loading = false;
            refresh_preview();
        }

        private void FilesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only int tags are file entries; choosing the file that is already open is ignored,
            // so its key selection survives.
            if (e.Node != null && e.Node.Tag is int && (int)e.Node.Tag != CurrentFile)
                select_file((int)e.Node.Tag);
        }

        private void KeysTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Folder nodes hold no key.
            int index = e.Node != null && e.Node.Tag is int ? (int)e.Node.Tag : -1;
            if (index != CurrentKey)
                select_key(index);
        }

        private void AddFileButton_Click(object sender, EventArgs e)
        {
            // Trimmed; a name that already exists just selects that file instead of adding a
            // duplicate.
            string fileKey = FileKeyTextBox.Text.Trim();
            if (string.IsNullOrEmpty(fileKey))
                return;

            int index = TextData.FindIndex(x => x.Key == fileKey);
            if (index < 0)
            {
                TextData.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(fileKey, new List<KeyValuePair<string, string>>()));
                index = TextData.Count - 1;
                FilesTreeView.Refresh(TextData);
                changed = true;
            }
            select_file(index);
        }

        private void RemoveFileButton_Click(object sender, EventArgs e)
        {
            if (CurrentFile < 0)
                return;
            // Asks before deleting, with No as the default button.
            if (MessageBox.Show(string.Format("Remove the text file \"{0}\" and all its text?", TextData[CurrentFile].Key), "Remove",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            TextData.RemoveAt(CurrentFile);
            FilesTreeView.Refresh(TextData);
            // Selects the file now at the same position, or the new last one; with files 0 to 2
            // and file 2 removed, Min(2, 1) selects 1, and an empty list gives -1.
            select_file(Math.Min(CurrentFile, TextData.Count - 1));
            changed = true;
        }

        private void AddKeyButton_Click(object sender, EventArgs e)
        {
            // A new key starts with empty text; a key that already exists is just selected.
            string key = KeyTextBox.Text.Trim();
            if (CurrentFile < 0 || string.IsNullOrEmpty(key))
                return;

            var entries = TextData[CurrentFile].Value;
            int index = entries.FindIndex(x => x.Key == key);
            if (index < 0)
            {
                entries.Add(new KeyValuePair<string, string>(key, ""));
                index = entries.Count - 1;
                KeysTreeView.Refresh(entries);
                changed = true;
            }
            select_key(index);
        }

        /// <summary>
        /// Removes every selected key.
        /// </summary>
        private void RemoveKeyButton_Click(object sender, EventArgs e)
        {
            if (CurrentFile < 0)
                return;

            var entries = TextData[CurrentFile].Value;
            // Takes every selected key node plus the current key, without duplicates, sorted high
            // to low so each RemoveAt leaves the lower indices valid; removing 1 and 3 removes 3
            // first.
            List<int> indices = KeysTreeView.SelectedNodes
                .Where(x => x.Tag is int)
                .Select(x => (int)x.Tag)
                .Union(CurrentKey >= 0 ? new[] { CurrentKey } : new int[0])
                .OrderByDescending(x => x)
                .ToList();
            if (!indices.Any())
                return;

            foreach (int index in indices)
                entries.RemoveAt(index);
            KeysTreeView.Refresh(entries);
            select_key(-1);
            changed = true;
        }
        #endregion

        #region Editing
        private void EntryTextBox_TextChanged(object sender, EventArgs e)
        {
            // Skips writes made by select_key and edits made while no key is selected.
            if (Loading || CurrentKey < 0)
                return;

            var entries = TextData[CurrentFile].Value;
            // KeyValuePair is immutable, so the entry is replaced with the same key and the new
            // text.
            entries[CurrentKey] = new KeyValuePair<string, string>(entries[CurrentKey].Key, EntryTextBox.Text);
            changed = true;
            refresh_preview();
        }

        /// <summary>
        /// With AutomaticallyAddNewLines on, Enter at the end of a text line ends it with \n.
        /// </summary>
        private void EntryTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on plain Enter, with no modifiers, while the option is on.
            if (e.KeyCode != Keys.Enter || e.Modifiers != Keys.None || !Options.AutomaticallyAddNewLines)
                return;

            string text = EntryTextBox.Text;
            int position = EntryTextBox.SelectionStart;
            // Finds the start of the caret's line; for "ab\r\ncd" with the caret at 6, LastIndexOf
            // returns 3 and the line is "cd".
            int lineStart = position == 0 ? 0 : text.LastIndexOf('\n', position - 1) + 1;
            string line = text.Substring(lineStart, position - lineStart);
            // Empty lines, # comment lines and lines that already end in \n get a normal line
            // break.
            if (line.Length > 0 && !line.StartsWith("#") && !line.EndsWith("\\n"))
            {
                // Inserts a literal \n command and then CRLF, and suppresses the key so no second
                // break is added.
                EntryTextBox.SelectedText = "\\n\r\n";
                e.SuppressKeyPress = true;
            }
        }

        private void EntryTextBox_CaretMoved(object sender, EventArgs e)
        {
            refresh_preview();
        }

        internal void auto_format(TextAutoFormatter formatter)
        {
            if (CurrentKey < 0)
                return;

            string text = EntryTextBox.Text;
            // The text box is set only when format_text reports a change.
            if (formatter.format_text(ref text))
                // TextChanged stores the text and marks the panel changed.
                EntryTextBox.Text = text;
        }

        /// <summary>
        /// Draws the message box the caret's line ends in.
        /// </summary>
        private void refresh_preview()
        {
            // The previous bitmap is disposed before it is replaced, and a missing key leaves the
            // preview empty.
            if (PreviewPictureBox.Image != null)
                PreviewPictureBox.Image.Dispose();
            PreviewPictureBox.Image = null;
            if (CurrentKey < 0)
                return;

            string text = EntryTextBox.Text;
            // Previews the script up to the end of the caret's line; Min keeps the start of the
            // search inside the text.
            int lineEnd = text.IndexOf("\r\n", Math.Min(EntryTextBox.SelectionStart, text.Length));
            if (lineEnd < 0)
                lineEnd = text.Length;
            var section = new TextPreviewSection(0, lineEnd, text.Substring(0, lineEnd));
            List<Text_Preview_Data> scenes = section.Preview();
            // The last scene is the box shown at the end of that prefix.
            if (!scenes.Any())
                return;

            // A new previewer is built on each refresh, following the current option.
            TextPreviewer previewer = Options.WorldMapPreview ?
                new WorldMapTextPreviewer(GraphicsDirectory) : new TextTargetPreviewer(GraphicsDirectory);
            PreviewPictureBox.Image = Text_Preview_Form.scene_bitmap(previewer, scenes.Last());
        }
        #endregion

        #region Search
        public IEnumerable<TextSearchResults> Search(string searchValue, object searchParameters)
        {
            // The search form's parameters are an anonymous object, read by property name.
            bool ignoreComments = (bool)searchParameters.GetType().GetProperty("IgnoreCommented").GetValue(searchParameters, null);
            // Every key of every file yields one result, including keys with no matches.
            return TextData
                .SelectMany(file => file.Value.Select(entry =>
                    new TextSearchResults(file.Key, entry.Key, entry.Value, searchValue, ignoreComments)))
                .ToList();
        }

        public void ShowResult(TextSearchResults results, int index)
        {
            // Found by key rather than by index, since files or keys may have changed since the
            // search; a missing file or key does nothing.
            int fileIndex = TextData.FindIndex(x => x.Key == results.FileKey);
            if (fileIndex < 0)
                return;
            if (fileIndex != CurrentFile)
                select_file(fileIndex);
            // Looked up after select_file, which has already cleared the key selection.
            int keyIndex = TextData[fileIndex].Value.FindIndex(x => x.Key == results.TextKey);
            if (keyIndex < 0)
                return;
            if (keyIndex != CurrentKey)
                select_key(keyIndex);

            Tuple<int, int> span = results.TextIndex(index);
            // TextIndex gives start and end, so the selection length is end minus start.
            EntryTextBox.Select(span.Item1, span.Item2 - span.Item1);
            EntryTextBox.ScrollToCaret();
        }
        #endregion
    }
}
