using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor
{
    /// <summary>
    /// Picks the unit data file to compare with the base file.
    /// </summary>
    public partial class UnitDiffSelectionForm : Form
    {
        public UnitDiffSelectionForm(string baseName, string[] unitDataPaths)
        {
            InitializeComponent();

            BaseLabel.Text = $"Compare \"{baseName}\" with:";
            foreach (string name in unitDataPaths.Select(x => Path.GetFileNameWithoutExtension(x)).Where(x => x != baseName))
                FilesListBox.Items.Add(name);
            OkButton.Enabled = false;
        }

        /// <summary>
        /// The chosen file's name without extension, or null when none is selected.
        /// </summary>
        public string SelectedFile => FilesListBox.SelectedItem as string;

        private void FilesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OkButton.Enabled = FilesListBox.SelectedIndex > -1;
        }

        private void FilesListBox_DoubleClick(object sender, EventArgs e)
        {
            if (FilesListBox.SelectedIndex > -1)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
