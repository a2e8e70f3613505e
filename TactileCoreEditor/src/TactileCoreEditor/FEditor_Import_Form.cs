/*
 * Shows a modal dialog that collects the settings for an animation import: a class name, a gender
 * number, a weapon type name and two option flags, which the caller reads through the internal
 * read-only properties. The constructor pre-fills these fields by parsing the name it is given.
 * The weapon types are flattened into a sequence of names, and the combo box items and the
 * weapon_type property both come from that one sequence. The Okay button stays disabled until a
 * weapon type is chosen, and its click handler keeps the dialog open while the class name is
 * blank.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TactileLibrary;

namespace TactileCoreEditor
{
	public class FEditor_Import_Form : Form
	{
		/// <summary>
		/// List of all available weapon types
		/// </summary>
		private List<WeaponType> WeaponTypes;

		/// <summary>
		/// Resultant class name from the user-supplied text field
		/// </summary>
		internal string class_name { get { return ClassNameTextBox.Text; } }

		/// <summary>
		/// Resultant gender value from the user-supplied integer
		/// </summary>
		internal int gender { get { return (int)GenderSpinner.Value; } }

		/// <summary>
		/// Resultant weapon type name from the user-supplied combo box
		/// </summary>
		internal string weapon_type { get { return weapon_type_names().ElementAt(WeaponTypeComboBox.SelectedIndex); } }

		/// <summary>
		/// The result value for whether or not each sprite needs to be fixed to align properly with FE's 8px palette grid
		/// </summary>
		internal bool fix_palette { get { return ColorChannelCheckbox.Checked; } }

		/// <summary>
		/// The result value for whether or not to also import non-animated images.
		/// </summary>
		internal bool import_all_images { get { return ImportAllCheckbox.Checked; } }

		/// <summary>
		/// Constructor
		/// </summary>
		public FEditor_Import_Form(string name, List<WeaponType> weapon_types)
		{
			InitializeComponent();
			WeaponTypes = weapon_types;
			// Digits are peeled off the end of the part before the first hyphen and prepended, so
			// they keep their order. For example, "Knight13-Lance" gives class "Knight", gender
			// 13, and selects "Lance" if that name is listed.
			var split = name.Split('-');
			var gender_string = "";
			while (split[0].Length > 0 && char.IsDigit(split[0][split[0].Length - 1]))
			{
				gender_string = split[0][split[0].Length - 1].ToString() + gender_string;
				split[0] = split[0].Substring(0, split[0].Length - 1);
			}
			int gender_num;
			// An empty digit string fails to parse, and a value above the spinner's 999 maximum is
			// ignored, so in both cases the spinner keeps its default.
			if (int.TryParse(gender_string, out gender_num) && gender_num <= GenderSpinner.Maximum)
				GenderSpinner.Value = gender_num;
			ClassNameTextBox.Text = split[0];
			foreach(var type in weapon_type_names())
				WeaponTypeComboBox.Items.Add(type);
			// This needs at least one hyphen, so a name without one never has its class part
			// matched as a weapon type. If a name appears twice in the list, IndexOf selects its
			// first position.
			if (split.Length >= 2 && weapon_type_names().Contains(split.Last()))
				WeaponTypeComboBox.SelectedIndex = weapon_type_names().ToList().IndexOf(split.Last());
		}

		/// <summary>
		/// Yields each type's AnimName, followed by its ThrownAnimName when that is set. The
		/// weapon_type property maps the selected index back through ElementAt, so this order must
		/// match the order of the combo box items.
		/// </summary>
		private IEnumerable<string> weapon_type_names()
		{
			foreach(var type in WeaponTypes)
			{
				yield return type.AnimName;
				if (!string.IsNullOrEmpty(type.ThrownAnimName))
					yield return type.ThrownAnimName;
			}
		}

		/// <summary>
		/// Method for validating user input before dismissing the dialog.
		/// </summary>
		private void ImportOkayButton_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(ClassNameTextBox.Text))
			{
				// Resetting DialogResult cancels the OK result that the button would otherwise
				// return, so the form stays open.
				DialogResult = DialogResult.None;
				MessageBox.Show("Class Name cannot be blank.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if (WeaponTypeComboBox.SelectedIndex == -1)
			{
				DialogResult = DialogResult.None;
				MessageBox.Show("Select a weapon type.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Used it update user information dependent on their gender input.
		/// </summary>
		private void GenderSpinner_ValueChanged(object sender, System.EventArgs e)
		{
			// Even gender numbers show "M" and odd ones show "F".
			GenderSettingLabel.Text = (GenderSpinner.Value % 2.0m == 0.0m) ? "M" : "F";
		}

		/// <summary>
		/// Prevents the ImportOkayButton from being enabled if the Weapon Type ComboBox is empty
		/// </summary>
		private void WeaponTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ImportOkayButton.Enabled = WeaponTypeComboBox.SelectedIndex > -1;
		}

		#region Windows Form Controles
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ImportOkayButton = new System.Windows.Forms.Button();
			ImportCancelButton = new System.Windows.Forms.Button();
			WeaponTypeComboBox = new System.Windows.Forms.ComboBox();
			ClassNameTextBox = new System.Windows.Forms.TextBox();
			ClassNameLabel = new System.Windows.Forms.Label();
			GenderLabel = new System.Windows.Forms.Label();
			GenderSpinner = new System.Windows.Forms.NumericUpDown();
			GenderSettingLabel = new System.Windows.Forms.Label();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			DialogFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			ControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			ColorChannelCheckbox = new System.Windows.Forms.CheckBox();
			ImportAllCheckbox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(GenderSpinner)).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			DialogFlowPanel.SuspendLayout();
			ControlsFlowPanel.SuspendLayout();
			SuspendLayout();
			// 
			// ImportOkayButton
			// 
			ImportOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			ImportOkayButton.Enabled = false;
			ImportOkayButton.Location = new System.Drawing.Point(91, 3);
			ImportOkayButton.Name = "ImportOkayButton";
			ImportOkayButton.Size = new System.Drawing.Size(62, 23);
			ImportOkayButton.TabIndex = 6;
			ImportOkayButton.Text = "Okay";
			ImportOkayButton.UseVisualStyleBackColor = true;
			ImportOkayButton.Click += ImportOkayButton_Click;
			// 
			// ImportCancelButton
			// 
			ImportCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			ImportCancelButton.Location = new System.Drawing.Point(159, 3);
			ImportCancelButton.Name = "ImportCancelButton";
			ImportCancelButton.Size = new System.Drawing.Size(62, 23);
			ImportCancelButton.TabIndex = 7;
			ImportCancelButton.Text = "Cancel";
			ImportCancelButton.UseVisualStyleBackColor = true;
			// 
			// WeaponTypeComboBox
			// 
			WeaponTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ControlsFlowPanel.SetFlowBreak(WeaponTypeComboBox, true);
			WeaponTypeComboBox.FormattingEnabled = true;
			WeaponTypeComboBox.Location = new System.Drawing.Point(118, 28);
			WeaponTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			WeaponTypeComboBox.Name = "WeaponTypeComboBox";
			WeaponTypeComboBox.Size = new System.Drawing.Size(79, 21);
			WeaponTypeComboBox.TabIndex = 5;
			WeaponTypeComboBox.SelectedIndexChanged += WeaponTypeComboBox_SelectedIndexChanged;
			// 
			// ClassNameTextBox
			// 
			ControlsFlowPanel.SetFlowBreak(ClassNameTextBox, true);
			ClassNameTextBox.Location = new System.Drawing.Point(75, 3);
			ClassNameTextBox.Name = "ClassNameTextBox";
			ClassNameTextBox.Size = new System.Drawing.Size(122, 20);
			ClassNameTextBox.TabIndex = 1;
			// 
			// ClassNameLabel
			// 
			ClassNameLabel.AutoSize = true;
			ClassNameLabel.Location = new System.Drawing.Point(3, 6);
			ClassNameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			ClassNameLabel.Name = "ClassNameLabel";
			ClassNameLabel.Size = new System.Drawing.Size(66, 13);
			ClassNameLabel.TabIndex = 0;
			ClassNameLabel.Text = "Class Name:";
			// 
			// GenderLabel
			// 
			GenderLabel.AutoSize = true;
			GenderLabel.Location = new System.Drawing.Point(3, 32);
			GenderLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			GenderLabel.MinimumSize = new System.Drawing.Size(36, 0);
			GenderLabel.Name = "GenderLabel";
			GenderLabel.Size = new System.Drawing.Size(45, 13);
			GenderLabel.TabIndex = 2;
			GenderLabel.Text = "Gender:";
			// 
			// GenderSpinner
			// 
			GenderSpinner.Location = new System.Drawing.Point(51, 30);
			GenderSpinner.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			GenderSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			GenderSpinner.Name = "GenderSpinner";
			GenderSpinner.Size = new System.Drawing.Size(45, 20);
			GenderSpinner.TabIndex = 3;
			GenderSpinner.ValueChanged += GenderSpinner_ValueChanged;
			// 
			// GenderSettingLabel
			// 
			GenderSettingLabel.AutoSize = true;
			GenderSettingLabel.Location = new System.Drawing.Point(96, 32);
			GenderSettingLabel.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			GenderSettingLabel.MaximumSize = new System.Drawing.Size(16, 20);
			GenderSettingLabel.MinimumSize = new System.Drawing.Size(16, 0);
			GenderSettingLabel.Name = "GenderSettingLabel";
			GenderSettingLabel.Size = new System.Drawing.Size(16, 13);
			GenderSettingLabel.TabIndex = 4;
			GenderSettingLabel.Text = "M";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(DialogFlowPanel, 0, 1);
			tableLayoutPanel1.Controls.Add(ControlsFlowPanel, 0, 0);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(8);
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel1.Size = new System.Drawing.Size(240, 169);
			tableLayoutPanel1.TabIndex = 8;
			// 
			// DialogFlowPanel
			// 
			DialogFlowPanel.Controls.Add(ImportCancelButton);
			DialogFlowPanel.Controls.Add(ImportOkayButton);
			DialogFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			DialogFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			DialogFlowPanel.Location = new System.Drawing.Point(8, 129);
			DialogFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			DialogFlowPanel.Name = "DialogFlowPanel";
			DialogFlowPanel.Size = new System.Drawing.Size(224, 32);
			DialogFlowPanel.TabIndex = 1;
			// 
			// ControlsFlowPanel
			// 
			ControlsFlowPanel.Controls.Add(ClassNameLabel);
			ControlsFlowPanel.Controls.Add(ClassNameTextBox);
			ControlsFlowPanel.Controls.Add(GenderLabel);
			ControlsFlowPanel.Controls.Add(GenderSpinner);
			ControlsFlowPanel.Controls.Add(GenderSettingLabel);
			ControlsFlowPanel.Controls.Add(WeaponTypeComboBox);
			ControlsFlowPanel.Controls.Add(ColorChannelCheckbox);
			ControlsFlowPanel.Controls.Add(ImportAllCheckbox);
			ControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			ControlsFlowPanel.Location = new System.Drawing.Point(16, 16);
			ControlsFlowPanel.Margin = new System.Windows.Forms.Padding(8);
			ControlsFlowPanel.Name = "ControlsFlowPanel";
			ControlsFlowPanel.Size = new System.Drawing.Size(208, 105);
			ControlsFlowPanel.TabIndex = 0;
			// 
			// ColorChannelCheckbox
			// 
			ColorChannelCheckbox.AutoSize = true;
			ColorChannelCheckbox.Checked = true;
			ColorChannelCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
			ColorChannelCheckbox.Location = new System.Drawing.Point(3, 56);
			ColorChannelCheckbox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			ColorChannelCheckbox.Name = "ColorChannelCheckbox";
			ColorChannelCheckbox.Size = new System.Drawing.Size(145, 17);
			ColorChannelCheckbox.TabIndex = 6;
			ColorChannelCheckbox.Text = "Fix palette to multiple of 8";
			ColorChannelCheckbox.UseVisualStyleBackColor = true;
			// 
			// ImportAllCheckbox
			// 
			ImportAllCheckbox.AutoSize = true;
			ImportAllCheckbox.Checked = true;
			ImportAllCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
			ImportAllCheckbox.Location = new System.Drawing.Point(3, 81);
			ImportAllCheckbox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			ImportAllCheckbox.Name = "ImportAllCheckbox";
			ImportAllCheckbox.Size = new System.Drawing.Size(104, 17);
			ImportAllCheckbox.TabIndex = 7;
			ImportAllCheckbox.Text = "Import all images";
			ImportAllCheckbox.UseVisualStyleBackColor = true;
			// 
			// FEditor_Import_Form
			// 
			AcceptButton = ImportOkayButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = ImportCancelButton;
			ClientSize = new System.Drawing.Size(240, 169);
			Controls.Add(tableLayoutPanel1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(256, 208);
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(256, 208);
			Name = "FEditor_Import_Form";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "FEditor Animation Import";
			((System.ComponentModel.ISupportInitialize)(GenderSpinner)).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			DialogFlowPanel.ResumeLayout(false);
			ControlsFlowPanel.ResumeLayout(false);
			ControlsFlowPanel.PerformLayout();
			ResumeLayout(false);
		}

		private Button ImportOkayButton;
		private Button ImportCancelButton;
		private ComboBox WeaponTypeComboBox;
		private TextBox ClassNameTextBox;
		private Label ClassNameLabel;
		private Label GenderLabel;
		private NumericUpDown GenderSpinner;
		private Label GenderSettingLabel;
		private TableLayoutPanel tableLayoutPanel1;
		private FlowLayoutPanel ControlsFlowPanel;
		private FlowLayoutPanel DialogFlowPanel;
		private CheckBox ColorChannelCheckbox;
		private CheckBox ImportAllCheckbox;
		#endregion
	}
}
