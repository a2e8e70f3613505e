using System;
using System.IO;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.Forms
{
    /// <summary>
    /// Asks for a new name for a file; the extension stays the same. Okay is enabled only for a
    /// changed name that no other file in the folder has.
    /// </summary>
    public partial class FileRenameForm : Form
    {
        private string FileDirectory;
        private string CurrentName;
        private string Extension;

        public FileRenameForm(string directory, string currentFileName)
        {
            InitializeComponent();

            FileDirectory = directory;
            CurrentName = Path.GetFileNameWithoutExtension(currentFileName);
            Extension = Path.GetExtension(currentFileName);

            CurrentNameLabel.Text = string.Format("Rename \"{0}\" to:", currentFileName);
            ExtensionLabel.Text = Extension;
            NameTextBox.Text = CurrentName;
            NameTextBox.SelectAll();
        }

        /// <summary>
        /// The full path the file is to be renamed to.
        /// </summary>
        public string RenameFilename { get { return Path.Combine(FileDirectory, NameTextBox.Text + Extension); } }

        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
            string name = NameTextBox.Text;
            OkayButton.Enabled = !string.IsNullOrWhiteSpace(name) &&
                name != CurrentName &&
                !File.Exists(RenameFilename);
        }
    }
}
