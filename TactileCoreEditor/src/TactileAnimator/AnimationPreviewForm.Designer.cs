using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TactileBattleSpriteEditor = TactileCoreEditor.TactileBattleSpriteEditor;
using TactileLibrary;

namespace TactileAnimator {
	partial class AnimationPreviewForm {
		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel AnimationPreviewTable;
		private AnimationPreviewControl AnimationPreview;
		private FlowLayoutPanel ImageControlsFlowPanel;
		private CheckBox RangedCheckBox;
		private CheckBox SpellCheckBox;
		private CheckBox HighQualityPreview;
		private ComboBox PlaybackSpeedComboBox;
		private Button PlayButton;
		private Button StopButton;
		private CheckBox RepeatCheckBox;
		private CheckBox ShowHudCheckBox;
		private CheckBox SoundOnCheckbox;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.AnimationPreviewTable = new System.Windows.Forms.TableLayoutPanel();
			this.ImageControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.RangedCheckBox = new System.Windows.Forms.CheckBox();
			this.SpellCheckBox = new System.Windows.Forms.CheckBox();
			this.HighQualityPreview = new System.Windows.Forms.CheckBox();
			this.PlaybackSpeedComboBox = new System.Windows.Forms.ComboBox();
			this.PlayButton = new System.Windows.Forms.Button();
			this.StopButton = new System.Windows.Forms.Button();
			this.RepeatCheckBox = new System.Windows.Forms.CheckBox();
			this.ShowHudCheckBox = new System.Windows.Forms.CheckBox();
			this.SoundOnCheckbox = new System.Windows.Forms.CheckBox();
			this.AnimationPreview = new TactileAnimator.AnimationPreviewControl();
			this.AnimationPreviewTable.SuspendLayout();
			this.ImageControlsFlowPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// AnimationPreviewTable
			// 
			this.AnimationPreviewTable.ColumnCount = 1;
			this.AnimationPreviewTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.AnimationPreviewTable.Controls.Add(this.ImageControlsFlowPanel, 0, 1);
			this.AnimationPreviewTable.Controls.Add(this.AnimationPreview, 0, 0);
			this.AnimationPreviewTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnimationPreviewTable.Location = new System.Drawing.Point(0, 0);
			this.AnimationPreviewTable.Name = "AnimationPreviewTable";
			this.AnimationPreviewTable.RowCount = 2;
			this.AnimationPreviewTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 192F));
			this.AnimationPreviewTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.AnimationPreviewTable.Size = new System.Drawing.Size(320, 246);
			this.AnimationPreviewTable.TabIndex = 0;
			// 
			// ImageControlsFlowPanel
			// 
			this.ImageControlsFlowPanel.Controls.Add(this.RangedCheckBox);
			this.ImageControlsFlowPanel.Controls.Add(this.SpellCheckBox);
			this.ImageControlsFlowPanel.Controls.Add(this.HighQualityPreview);
			this.ImageControlsFlowPanel.Controls.Add(this.PlaybackSpeedComboBox);
			this.ImageControlsFlowPanel.Controls.Add(this.PlayButton);
			this.ImageControlsFlowPanel.Controls.Add(this.StopButton);
			this.ImageControlsFlowPanel.Controls.Add(this.RepeatCheckBox);
			this.ImageControlsFlowPanel.Controls.Add(this.ShowHudCheckBox);
			this.ImageControlsFlowPanel.Controls.Add(this.SoundOnCheckbox);
			this.ImageControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImageControlsFlowPanel.Location = new System.Drawing.Point(0, 192);
			this.ImageControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ImageControlsFlowPanel.Name = "ImageControlsFlowPanel";
			this.ImageControlsFlowPanel.Size = new System.Drawing.Size(320, 54);
			this.ImageControlsFlowPanel.TabIndex = 2;
			// 
			// RangedCheckBox
			// 
			this.RangedCheckBox.AutoSize = true;
			this.RangedCheckBox.Location = new System.Drawing.Point(1, 3);
			this.RangedCheckBox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.RangedCheckBox.Name = "RangedCheckBox";
			this.RangedCheckBox.Size = new System.Drawing.Size(64, 17);
			this.RangedCheckBox.TabIndex = 0;
			this.RangedCheckBox.Text = "Ranged";
			this.RangedCheckBox.UseVisualStyleBackColor = true;
			this.RangedCheckBox.CheckedChanged += new System.EventHandler(this.RangedCheckBox_CheckedChanged);
			// 
			// SpellCheckBox
			// 
			this.SpellCheckBox.AutoSize = true;
			this.SpellCheckBox.Location = new System.Drawing.Point(67, 3);
			this.SpellCheckBox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.SpellCheckBox.Name = "SpellCheckBox";
			this.SpellCheckBox.Size = new System.Drawing.Size(49, 17);
			this.SpellCheckBox.TabIndex = 1;
			this.SpellCheckBox.Text = "Spell";
			this.SpellCheckBox.UseVisualStyleBackColor = true;
			this.SpellCheckBox.CheckedChanged += new System.EventHandler(this.SpellCheckBox_CheckedChanged);
			// 
			// HighQualityPreview
			// 
			this.HighQualityPreview.AutoSize = true;
			this.HighQualityPreview.Location = new System.Drawing.Point(118, 3);
			this.HighQualityPreview.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.HighQualityPreview.Name = "HighQualityPreview";
			this.HighQualityPreview.Size = new System.Drawing.Size(124, 17);
			this.HighQualityPreview.TabIndex = 2;
			this.HighQualityPreview.Text = "High Quality Preview";
			this.HighQualityPreview.UseVisualStyleBackColor = true;
			this.HighQualityPreview.CheckedChanged += new System.EventHandler(this.HighQualityPreview_CheckedChanged);
			// 
			// PlaybackSpeedComboBox
			// 
			this.PlaybackSpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PlaybackSpeedComboBox.FormattingEnabled = true;
			this.PlaybackSpeedComboBox.Items.AddRange(new object[] {
            "1x",
            "1/2x",
            "1/4x"});
			this.PlaybackSpeedComboBox.Location = new System.Drawing.Point(246, 1);
			this.PlaybackSpeedComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.PlaybackSpeedComboBox.Name = "PlaybackSpeedComboBox";
			this.PlaybackSpeedComboBox.Size = new System.Drawing.Size(53, 21);
			this.PlaybackSpeedComboBox.TabIndex = 9;
			this.PlaybackSpeedComboBox.SelectedIndexChanged += new System.EventHandler(this.PlaybackSpeedComboBox_SelectedIndexChanged);
			// 
			// PlayButton
			// 
			this.PlayButton.Location = new System.Drawing.Point(3, 24);
			this.PlayButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.PlayButton.Name = "PlayButton";
			this.PlayButton.Size = new System.Drawing.Size(35, 20);
			this.PlayButton.TabIndex = 10;
			this.PlayButton.Text = "Play";
			this.PlayButton.UseVisualStyleBackColor = true;
			this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
			// 
			// StopButton
			// 
			this.StopButton.Location = new System.Drawing.Point(44, 24);
			this.StopButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.StopButton.Name = "StopButton";
			this.StopButton.Size = new System.Drawing.Size(47, 20);
			this.StopButton.TabIndex = 11;
			this.StopButton.Text = "Stop";
			this.StopButton.UseVisualStyleBackColor = true;
			this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
			// 
			// RepeatCheckBox
			// 
			this.RepeatCheckBox.AutoSize = true;
			this.RepeatCheckBox.Checked = true;
			this.RepeatCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RepeatCheckBox.Location = new System.Drawing.Point(95, 27);
			this.RepeatCheckBox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.RepeatCheckBox.Name = "RepeatCheckBox";
			this.RepeatCheckBox.Size = new System.Drawing.Size(61, 17);
			this.RepeatCheckBox.TabIndex = 12;
			this.RepeatCheckBox.Text = "Repeat";
			this.RepeatCheckBox.UseVisualStyleBackColor = true;
			this.RepeatCheckBox.CheckedChanged += new System.EventHandler(this.RepeatCheckBox_CheckedChanged);
			// 
			// ShowHudCheckBox
			// 
			this.ShowHudCheckBox.AutoSize = true;
			this.ShowHudCheckBox.Location = new System.Drawing.Point(158, 27);
			this.ShowHudCheckBox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.ShowHudCheckBox.Name = "ShowHudCheckBox";
			this.ShowHudCheckBox.Size = new System.Drawing.Size(76, 17);
			this.ShowHudCheckBox.TabIndex = 13;
			this.ShowHudCheckBox.Text = "Show Hud";
			this.ShowHudCheckBox.UseVisualStyleBackColor = true;
			this.ShowHudCheckBox.CheckedChanged += new System.EventHandler(this.ShowHudCheckBox_CheckedChanged);
			// 
			// SoundOnCheckbox
			// 
			this.SoundOnCheckbox.AutoSize = true;
			this.SoundOnCheckbox.Checked = true;
			this.SoundOnCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SoundOnCheckbox.Location = new System.Drawing.Point(236, 27);
			this.SoundOnCheckbox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.SoundOnCheckbox.Name = "SoundOnCheckbox";
			this.SoundOnCheckbox.Size = new System.Drawing.Size(74, 17);
			this.SoundOnCheckbox.TabIndex = 14;
			this.SoundOnCheckbox.Text = "Sound On";
			this.SoundOnCheckbox.UseVisualStyleBackColor = true;
			this.SoundOnCheckbox.CheckedChanged += new System.EventHandler(this.SoundOnCheckbox_CheckedChanged);
			// 
			// AnimationPreview
			// 
			this.AnimationPreview.Location = new System.Drawing.Point(3, 3);
			this.AnimationPreview.Name = "AnimationPreview";
			this.AnimationPreview.Size = new System.Drawing.Size(314, 186);
			this.AnimationPreview.TabIndex = 0;
			// 
			// AnimationPreviewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 246);
			this.Controls.Add(this.AnimationPreviewTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AnimationPreviewForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Animation Preview";
			this.AnimationPreviewTable.ResumeLayout(false);
			this.ImageControlsFlowPanel.ResumeLayout(false);
			this.ImageControlsFlowPanel.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
