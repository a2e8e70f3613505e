using System;
using System.Windows.Forms;

namespace TactileCoreEditor
{
	/// <summary>
	/// Compile options. The form is kept and shown again, so the boxes are set from the fields
	/// each time it is shown, and the fields are set from the boxes on OK.
	/// </summary>
	public partial class CompileContentPrepForm : Form
	{
		internal bool hidef = false;
		internal bool recompile_all = false;

		public CompileContentPrepForm()
		{
			InitializeComponent();
		}

		private void CompileContentPrepForm_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				HiDefCheckBox.Checked = hidef;
				RecompileAllCheckBox.Checked = recompile_all;
			}
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			hidef = HiDefCheckBox.Checked;
			recompile_all = RecompileAllCheckBox.Checked;
		}
	}
}
