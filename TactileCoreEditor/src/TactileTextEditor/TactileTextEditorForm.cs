/*
 * Hosts text editor panels in tabs, where each tab page holds its TactileTextEditorPanel as child
 * 0, and the constructor opens a first tab for text_data.dat under Src_Directory. Menu handlers
 * act on the selected panel through ActiveTextEditor, while save_check, the Save handler,
 * force_close and closing scan the changed flag of every tab. One Options object is handed to each
 * new panel, and the Options menu handlers write their checkbox states into it. Compiling and
 * Compiled events disable and re-enable the whole form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using TactileCoreEditor;
using TactileCoreEditor.Controls.Search;

namespace TactileTextEditor
{
    public partial class TactileTextEditorForm : Form, ITactileSubEditor
    {
        /// <summary>
        /// Set once by the constructor; Src_Directory also roots the Export folder used by import
        /// and export, and the preview forms receive ContentDirectory and Graphics_Directory.
        /// </summary>
        private string Graphics_Directory;
        private string Text_Directory;
        private string Src_Directory;
        private string ContentDirectory;

        /// <summary>
        /// Created once in the constructor, hidden whenever a tab is added and closed when the form
        /// finishes closing.
        /// </summary>
        private SearchForm<TextSearchResults> FindTextForm;

        private TextEditorOptions Options;

        /// <summary>
        /// Null when no tab is selected, or when the tab's first control is not a panel;
        /// add_new_tab always puts the panel at index 0.
        /// </summary>
        private TactileTextEditorPanel ActiveTextEditor
        {
            get
            {
                if(tabControl1.SelectedTab == null)
                    return null;
                return tabControl1.SelectedTab.Controls[0] as TactileTextEditorPanel;
            }
        }

        public TactileTextEditorForm(string text_data_directory, string text_src_directory, string graphics_directory, string contentDirectory)
        {
            Text_Directory = text_data_directory;
            Src_Directory = text_src_directory;
            Graphics_Directory = graphics_directory;
            ContentDirectory = contentDirectory;

            // Must run before the menu items are set below and before add_new_tab touches
            // tabControl1; FindTextForm must also exist first, since add_new_tab hides it.
            InitializeComponent();

            FindTextForm = new SearchForm<TextSearchResults>(this);

            Options = new TextEditorOptions();

            // Overrides the designer defaults (new lines checked, world map preview unchecked)
            // with the stored option values.
            Options_WorldMapPreviewToolStripItem.Checked = Options.WorldMapPreview;
            Options_NewLinesToolStripItem.Checked = Options.AutomaticallyAddNewLines;

            add_new_tab(Path.Combine(Src_Directory, "text_data.dat"), Text_Directory, Graphics_Directory);
        }

        public void CoreEditor_Compiling(object sender, EventArgs e)
        {
            // A disabled form takes no input on any child control until CoreEditor_Compiled sets
            // it back.
            this.Enabled = false;
        }

        public void CoreEditor_Compiled(object sender, EventArgs e)
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Returns Yes when no tab has changes; otherwise asks Yes/No/Cancel with Cancel as the
        /// default button. A Yes whose save fails is turned into Cancel; save_data writes the
        /// selected tab's panel.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            var changesMade = tabControl1.Controls.Cast<Control>().Any(x => ((TactileTextEditorPanel)x.Controls[0]).changed);
            if (changesMade)
            {
                var result = MessageBox.Show(
                    string.Format("Do you want to save text data before {0}?", msg), "Save",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                if (result == DialogResult.Yes && !save_data())
                    return DialogResult.Cancel;

                return result;
            }
            return DialogResult.Yes;
        }

        /// <summary>
        /// Wraps a new panel in a tab page, enables the File items that the designer starts
        /// disabled, and selects the new tab; SuspendLayout and ResumeLayout batch the layout work.
        /// </summary>
        protected void add_new_tab(string filename, string data_directory, string graphics_directory)
        {
            FindTextForm.Hide();

            tabControl1.SuspendLayout();

            var newEditor = new TactileTextEditorPanel(filename, data_directory, graphics_directory, Options);
            newEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            newEditor.Location = new System.Drawing.Point(3, 3);
            newEditor.Name = "Text_Editor";
            newEditor.Size = new System.Drawing.Size(570, 386);
            newEditor.TabIndex = 0;

            var newTab = new System.Windows.Forms.TabPage();
            newTab.Location = new System.Drawing.Point(4, 22);
            newTab.Name = "Editor_Tab";
            newTab.Padding = new System.Windows.Forms.Padding(3);
            newTab.Size = new System.Drawing.Size(576, 392);
            newTab.TabIndex = 0;
            // Shows only the file name, e.g. "text_data.dat" from the full path; save_data sets it
            // again after saving.
            newTab.Text = Path.GetFileName(newEditor.Filename);
            newTab.UseVisualStyleBackColor = true;
            newTab.Controls.Add(newEditor);

            tabControl1.Controls.Add(newTab);

            enable_file_controls(true);
            // The new tab is last, so with one tab the index is 1 - 1 = 0.
            tabControl1.SelectedIndex = tabControl1.Controls.Count - 1;

            tabControl1.ResumeLayout();
        }
        
        private void enable_file_controls(bool enabled)
        {
            File_SaveToolStripItem.Enabled = enabled;
            File_ImportToolStripItem.Enabled = enabled;
            File_ExportToolStripItem.Enabled = enabled;
        }

        /// <summary>
        /// With every changed flag cleared, the closing handler finds nothing to prompt for and the
        /// form closes without dialogs.
        /// </summary>
        public void force_close()
        {
            for (int i = 0; i < tabControl1.Controls.Count; i++)
                ((TactileTextEditorPanel)tabControl1.Controls[i].Controls[0]).changed = false;

            this.Close();
        }
        
        /// <summary>
        /// Confirmation is asked only when some tab has changes, and answering No skips the save;
        /// with no changes it saves straight away.
        /// </summary>
        private void File_SaveToolStripItem_Click(object sender, EventArgs e)
        {
            var changesMade = tabControl1.Controls.Cast<Control>().Any(x => ((TactileTextEditorPanel)x.Controls[0]).changed);
            if (changesMade)
            {
                if (DialogResult.Yes == MessageBox.Show("Data will be overwritten, are you sure?", "Save",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    save_data();
                }
            }
            else
                save_data();
        }

        private void File_ImportToolStripItem_Click(object sender, EventArgs e)
        {
            // Starts in the same Export folder that the export handler writes to.
            openFileDialog2.InitialDirectory = Path.Combine(Src_Directory, "Export");

            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                var active_editor = ActiveTextEditor;
                // The dialog allows several files; each is imported into the same panel in the
                // order returned, and the panel updates once afterwards. Cancelling the dialog
                // leaves the panel untouched.
                foreach (string filepath in openFileDialog2.FileNames)
                {
                    active_editor.ImportVerboseScript(filepath);
                }

                active_editor.update();
            }
        }

        private void File_ExportToolStripItem_Click(object sender, EventArgs e)
        {
            var active_editor = ActiveTextEditor;

            DialogResult btn_result = MessageBox.Show("Do you want to export each\ntext entry to a separate txt file?",
                "Export Script", MessageBoxButtons.OKCancel);

            if (btn_result == DialogResult.OK)
            {
                // The form is disabled for the export, and the finally block re-enables it even if
                // creating the folder or writing throws.
                this.Enabled = false;
                try
                {
                    string verboseDirectory = Path.Combine(Src_Directory, "Export");
                    // Ensure directory exists
                    if (!Directory.Exists(verboseDirectory))
                    {
                        Directory.CreateDirectory(verboseDirectory);
                    }

                    active_editor.export_verbose_script(verboseDirectory);

                    MessageBox.Show(string.Format("Wrote text entries to \n\"{0}\"", verboseDirectory), "Export Completed");
                }
                finally
                {
                    this.Enabled = true;
                }
            }
        }

        private void Tools_PreviewToolStripItem_Click(object sender, EventArgs e)
        {
            // Needs a selected tab and non-empty current text; the preview opens modally, owned by
            // this form, at the panel's current text position.
            if (tabControl1.SelectedTab != null)
            {
                string text_to_preview = ActiveTextEditor.current_text;

                if (!string.IsNullOrEmpty(text_to_preview))
                {
                    int position = ActiveTextEditor.CurrentTextPosition;

                    var preview_form = new Text_Preview_Form(text_to_preview, position, ContentDirectory, Graphics_Directory);
                    preview_form.ShowDialog(this);
                    preview_form.Close();
                }
            }
        }

        private void Tools_PreviewWorldMapToolStripItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                string text_to_preview = ActiveTextEditor.current_text;

                if (!string.IsNullOrEmpty(text_to_preview))
                {
                    int position = ActiveTextEditor.CurrentTextPosition;

                    var preview_form = new Text_WorldMap_Preview_Form(text_to_preview, position, ContentDirectory, Graphics_Directory);
                    preview_form.ShowDialog(this);
                    preview_form.Close();
                }
            }
        }

        /// <summary>
        /// The formatter chosen in the options dialog is applied only when it closes with OK.
        /// </summary>
        private void Tools_AutoformatToolStripItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                var form = new AutoFormatOptionsForm();
                if (form.ShowDialog() == DialogResult.OK)
                    ActiveTextEditor.auto_format(form.formatter);
            }
        }

        private void Tools_FindToolStripItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                // If the search form is already showing, it is left as it is rather than shown
                // again for the current panel.
                if (FindTextForm.Visible) return;

                FindTextForm.Show(ActiveTextEditor, this);
            }
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click is raised, so the handler reads the new state.
        /// </summary>
        private void Options_WorldMapPreviewToolStripItem_Click(object sender, EventArgs e)
        {
            Options.WorldMapPreview = Options_WorldMapPreviewToolStripItem.Checked;
        }

        private void Options_NewLinesToolStripItem_Click(object sender, EventArgs e)
        {
            Options.AutomaticallyAddNewLines = Options_NewLinesToolStripItem.Checked;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Walks the tabs with index i, which advances only for unchanged tabs or a No answer. Each
        /// changed tab is selected before the prompt because save_data saves the selected tab. A
        /// successful Yes removes that tab, shifting the next one to index i: with tabs A (changed)
        /// and B (unchanged), saving A leaves B at 0, then i becomes 1 and the loop ends. A failed
        /// save marks the close cancelled and asks about the same tab again; Cancel stops at once,
        /// so the search form is closed only when the loop completes.
        /// </summary>
        private void closing(object sender, FormClosingEventArgs e)
        {
            int i = 0;
            while (i < tabControl1.Controls.Count)
            {
                TactileTextEditorPanel tab = (TactileTextEditorPanel)tabControl1.Controls[i].Controls[0];

                if (tab.changed)
                {
                    tabControl1.SelectedIndex = i;

                    DialogResult result = MessageBox.Show(
                        string.Format("Save changes to {0}?", Path.GetFileName(tab.Filename)), "Save",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                    if (result == DialogResult.Yes)
                    {
                        if (!save_data())
                        {
                            e.Cancel = true;
                            continue;
                        }
                        tabControl1.Controls.RemoveAt(i);
                        continue;
                    }
                    else if (result == DialogResult.No)
                    {
                        i++;
                        continue;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    continue;
                }
                i++;
            }
            FindTextForm.Close();
        }

        /// <summary>
        /// Saves the selected tab's panel, refreshes the tab title from its file name and returns
        /// the panel's result; a tab must be selected.
        /// </summary>
        protected bool save_data()
        {
            TactileTextEditorPanel tab = ActiveTextEditor;

            var result = tab.save_data();
            tabControl1.SelectedTab.Text = Path.GetFileName(tab.Filename);

            return result;
        }
    }
}
