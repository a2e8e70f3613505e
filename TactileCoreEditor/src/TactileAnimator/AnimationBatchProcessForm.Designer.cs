using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TactileBattleSpriteEditor = TactileCoreEditor.TactileBattleSpriteEditor;
using TactileLibrary;

namespace TactileAnimator {
	partial class AnimationBatchProcessForm {
		private System.ComponentModel.IContainer components = null;
		private FlowLayoutPanel flowLayoutPanel1;
		private Label StartFrameLabel;
		private NumericUpDown StartFrameSpinner;
		private Label EndFrameLabel;
		private NumericUpDown EndFrameSpinner;
		private ComboBox ModeComboBox;
		private TableLayoutPanel tableLayoutPanel1;
		private FlowLayoutPanel flowLayoutPanel2;
		private Button AcceptBatchButton;
		private Button CancelBatchButton;
		private NumericUpDown ImgIndexSpinner;
		private CheckBox ImgIndexCheckbox;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.StartFrameLabel = new System.Windows.Forms.Label();
			this.StartFrameSpinner = new System.Windows.Forms.NumericUpDown();
			this.EndFrameLabel = new System.Windows.Forms.Label();
			this.EndFrameSpinner = new System.Windows.Forms.NumericUpDown();
			this.ModeComboBox = new System.Windows.Forms.ComboBox();
			this.ImgIndexCheckbox = new System.Windows.Forms.CheckBox();
			this.ImgIndexSpinner = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.AcceptBatchButton = new System.Windows.Forms.Button();
			this.CancelBatchButton = new System.Windows.Forms.Button();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.StartFrameSpinner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EndFrameSpinner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgIndexSpinner)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.StartFrameLabel);
			this.flowLayoutPanel1.Controls.Add(this.StartFrameSpinner);
			this.flowLayoutPanel1.Controls.Add(this.EndFrameLabel);
			this.flowLayoutPanel1.Controls.Add(this.EndFrameSpinner);
			this.flowLayoutPanel1.Controls.Add(this.ModeComboBox);
			this.flowLayoutPanel1.Controls.Add(this.ImgIndexCheckbox);
			this.flowLayoutPanel1.Controls.Add(this.ImgIndexSpinner);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(176, 137);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// StartFrameLabel
			// 
			this.StartFrameLabel.AutoSize = true;
			this.StartFrameLabel.Location = new System.Drawing.Point(3, 4);
			this.StartFrameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
			this.StartFrameLabel.MinimumSize = new System.Drawing.Size(72, 0);
			this.StartFrameLabel.Name = "StartFrameLabel";
			this.StartFrameLabel.Size = new System.Drawing.Size(72, 13);
			this.StartFrameLabel.TabIndex = 0;
			this.StartFrameLabel.Text = "Start Frame:";
			// 
			// StartFrameSpinner
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.StartFrameSpinner, true);
			this.StartFrameSpinner.Location = new System.Drawing.Point(81, 2);
			this.StartFrameSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.StartFrameSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.StartFrameSpinner.Name = "StartFrameSpinner";
			this.StartFrameSpinner.Size = new System.Drawing.Size(48, 20);
			this.StartFrameSpinner.TabIndex = 2;
			this.StartFrameSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.StartFrameSpinner.ValueChanged += new System.EventHandler(this.StartFrameSpinner_ValueChanged);
			// 
			// EndFrameLabel
			// 
			this.EndFrameLabel.AutoSize = true;
			this.EndFrameLabel.Location = new System.Drawing.Point(3, 28);
			this.EndFrameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
			this.EndFrameLabel.MinimumSize = new System.Drawing.Size(72, 0);
			this.EndFrameLabel.Name = "EndFrameLabel";
			this.EndFrameLabel.Size = new System.Drawing.Size(72, 13);
			this.EndFrameLabel.TabIndex = 1;
			this.EndFrameLabel.Text = "End Frame:";
			// 
			// EndFrameSpinner
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.EndFrameSpinner, true);
			this.EndFrameSpinner.Location = new System.Drawing.Point(81, 26);
			this.EndFrameSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.EndFrameSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.EndFrameSpinner.Name = "EndFrameSpinner";
			this.EndFrameSpinner.Size = new System.Drawing.Size(48, 20);
			this.EndFrameSpinner.TabIndex = 2;
			this.EndFrameSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.EndFrameSpinner.ValueChanged += new System.EventHandler(this.EndFrameSpinner_ValueChanged);
			// 
			// ModeComboBox
			// 
			this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.flowLayoutPanel1.SetFlowBreak(this.ModeComboBox, true);
			this.ModeComboBox.FormattingEnabled = true;
			this.ModeComboBox.Items.AddRange(new object[] {
            "Set",
            "Add"});
			this.ModeComboBox.Location = new System.Drawing.Point(3, 48);
			this.ModeComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 16);
			this.ModeComboBox.Name = "ModeComboBox";
			this.ModeComboBox.Size = new System.Drawing.Size(74, 21);
			this.ModeComboBox.TabIndex = 3;
			// 
			// ImgIndexCheckbox
			// 
			this.ImgIndexCheckbox.AutoSize = true;
			this.flowLayoutPanel1.SetFlowBreak(this.ImgIndexCheckbox, true);
			this.ImgIndexCheckbox.Location = new System.Drawing.Point(3, 88);
			this.ImgIndexCheckbox.MinimumSize = new System.Drawing.Size(80, 0);
			this.ImgIndexCheckbox.Name = "ImgIndexCheckbox";
			this.ImgIndexCheckbox.Size = new System.Drawing.Size(80, 17);
			this.ImgIndexCheckbox.TabIndex = 6;
			this.ImgIndexCheckbox.Text = "Img Index";
			this.ImgIndexCheckbox.UseVisualStyleBackColor = true;
			this.ImgIndexCheckbox.CheckedChanged += new System.EventHandler(this.ImgIndexCheckbox_CheckedChanged);
			// 
			// ImgIndexSpinner
			// 
			this.ImgIndexSpinner.Enabled = false;
			this.ImgIndexSpinner.Location = new System.Drawing.Point(3, 111);
			this.ImgIndexSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 37, 2);
			this.ImgIndexSpinner.Name = "ImgIndexSpinner";
			this.ImgIndexSpinner.Size = new System.Drawing.Size(48, 20);
			this.ImgIndexSpinner.TabIndex = 5;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 16);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(176, 169);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.AcceptBatchButton);
			this.flowLayoutPanel2.Controls.Add(this.CancelBatchButton);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 137);
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(176, 32);
			this.flowLayoutPanel2.TabIndex = 1;
			// 
			// AcceptBatchButton
			// 
			this.AcceptBatchButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.AcceptBatchButton.Location = new System.Drawing.Point(3, 3);
			this.AcceptBatchButton.Name = "AcceptBatchButton";
			this.AcceptBatchButton.Size = new System.Drawing.Size(75, 23);
			this.AcceptBatchButton.TabIndex = 0;
			this.AcceptBatchButton.Text = "Okay";
			this.AcceptBatchButton.UseVisualStyleBackColor = true;
			// 
			// CancelBatchButton
			// 
			this.CancelBatchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBatchButton.Location = new System.Drawing.Point(84, 3);
			this.CancelBatchButton.Name = "CancelBatchButton";
			this.CancelBatchButton.Size = new System.Drawing.Size(75, 23);
			this.CancelBatchButton.TabIndex = 1;
			this.CancelBatchButton.Text = "Cancel";
			this.CancelBatchButton.UseVisualStyleBackColor = true;
			// 
			// AnimationBatchProcessForm
			// 
			this.AcceptButton = this.AcceptBatchButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBatchButton;
			this.ClientSize = new System.Drawing.Size(208, 201);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximumSize = new System.Drawing.Size(224, 240);
			this.MinimumSize = new System.Drawing.Size(224, 240);
			this.Name = "AnimationBatchProcessForm";
			this.Padding = new System.Windows.Forms.Padding(16);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Batch Process";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.StartFrameSpinner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EndFrameSpinner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgIndexSpinner)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
