using System;
using System.Windows.Forms;

namespace TactileTextEditor
{
    /// <summary>
    /// Asks which automatic formatting to apply to the current text, and the wait times for each
    /// punctuation mark. A wait of 0 turns that mark's rule off.
    /// </summary>
    public partial class AutoFormatOptionsForm : Form
    {
        internal TextAutoFormatter formatter
        {
            get
            {
                return new TextAutoFormatter(
                    LineBreakCheckBox.Checked,
                    WaitCheckBox.Checked,
                    (int)CommaWaitSpinner.Value,
                    (int)PeriodWaitSpinner.Value,
                    (int)QuestionWaitSpinner.Value,
                    (int)EllipsisWaitSpinner.Value,
                    (int)DashWaitSpinner.Value,
                    PlayerInputCheckBox.Checked);
            }
        }

        public AutoFormatOptionsForm()
        {
            InitializeComponent();
        }

        private void WaitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            WaitsGroupBox.Enabled = WaitCheckBox.Checked;
        }
    }
}
