using System;
using System.Windows.Forms;

namespace XNAContentCompiler
{
    /// <summary>
    /// A message box whose text scrolls, for messages too long for a plain message box.
    /// </summary>
    public partial class ScrollableMessageBox : Form
    {
        public ScrollableMessageBox(string text, string caption)
        {
            InitializeComponent();

            this.Text = caption;
            MessageTextBox.Text = text;
            MessageTextBox.Select(0, 0);
        }

        private void OkayButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
