using System;
using System.Windows.Forms;
using System.Drawing;
using TactileCoreEditor.TactileBattleSpriteEditor;
using TactileCoreEditor;

namespace TactileAnimator
{
    partial class AnimationTimingsImportForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AnimationFilenameTextBox = new System.Windows.Forms.TextBox();
            this.AnimationPreview = new TactileAnimator.AnimationPreviewControl();
            this.DelayedAnimationRefreshBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.MirrorImageCheckBox = new System.Windows.Forms.CheckBox();
            this.FramesListBox = new System.Windows.Forms.ListBox();
            this.AnimationPictureBox = new System.Windows.Forms.PictureBox();
            this.AxisXOffsetLabel = new System.Windows.Forms.Label();
            this.AxisXOffsetSpinner = new System.Windows.Forms.NumericUpDown();
            this.AxisYOffsetLabel = new System.Windows.Forms.Label();
            this.AxisYOffsetSpinner = new System.Windows.Forms.NumericUpDown();
            this.AnimationsListBox = new System.Windows.Forms.ListBox();
            this.AddAnimationButton = new System.Windows.Forms.Button();
            this.SelectAllFramesButton = new System.Windows.Forms.Button();
            this.DeselectFramesButton = new System.Windows.Forms.Button();
            this.RemoveAnimationButton = new System.Windows.Forms.Button();
            this.AnimationNameTextBox = new System.Windows.Forms.TextBox();
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.FilenameLabel = new System.Windows.Forms.Label();
            this.AnimationNameLabel = new System.Windows.Forms.Label();
            this.FrameControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AnimationControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PreviewsSplitPanel = new System.Windows.Forms.SplitContainer();
            this.AnimationPicturePanel = new System.Windows.Forms.Panel();
            this.DialogButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ImportCancelButton = new System.Windows.Forms.Button();
            this.ImportOkayButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AnimationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisXOffsetSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisYOffsetSpinner)).BeginInit();
            this.MainTable.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.FrameControlsFlowPanel.SuspendLayout();
            this.AnimationControlsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewsSplitPanel)).BeginInit();
            this.PreviewsSplitPanel.Panel1.SuspendLayout();
            this.PreviewsSplitPanel.Panel2.SuspendLayout();
            this.PreviewsSplitPanel.SuspendLayout();
            this.AnimationPicturePanel.SuspendLayout();
            this.DialogButtonsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AnimationFilenameTextBox
            // 
            this.AnimationFilenameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationFilenameTextBox.Location = new System.Drawing.Point(3, 22);
            this.AnimationFilenameTextBox.Name = "AnimationFilenameTextBox";
            this.AnimationFilenameTextBox.Size = new System.Drawing.Size(162, 20);
            this.AnimationFilenameTextBox.TabIndex = 1;
            this.AnimationFilenameTextBox.TextChanged += new System.EventHandler(this.AnimationFilenameTextBox_TextChanged);
            // 
            // DelayedAnimationRefreshBackgroundWorker
            // 
            this.DelayedAnimationRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.DelayedAnimationRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DelayedAnimationRefreshBackgroundWorker_DoWork);
            this.DelayedAnimationRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DelayedAnimationRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // MirrorImageCheckBox
            // 
            this.MirrorImageCheckBox.AutoSize = true;
            this.MirrorImageCheckBox.Checked = true;
            this.MirrorImageCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FrameControlsFlowPanel.SetFlowBreak(this.MirrorImageCheckBox, true);
            this.MirrorImageCheckBox.Location = new System.Drawing.Point(3, 61);
            this.MirrorImageCheckBox.Name = "MirrorImageCheckBox";
            this.MirrorImageCheckBox.Size = new System.Drawing.Size(79, 17);
            this.MirrorImageCheckBox.TabIndex = 15;
            this.MirrorImageCheckBox.Text = "Facing Left";
            this.MirrorImageCheckBox.UseVisualStyleBackColor = true;
            this.MirrorImageCheckBox.CheckedChanged += new System.EventHandler(this.MirrorImageCheckBox_CheckedChanged);
            // 
            // FramesListBox
            // 
            this.FramesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FramesListBox.FormattingEnabled = true;
            this.FramesListBox.Location = new System.Drawing.Point(3, 48);
            this.FramesListBox.Name = "FramesListBox";
            this.FramesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.FramesListBox.Size = new System.Drawing.Size(162, 197);
            this.FramesListBox.TabIndex = 16;
            this.FramesListBox.SelectedIndexChanged += new System.EventHandler(this.FramesListBox_SelectedIndexChanged);
            // 
            // AnimationPictureBox
            // 
            this.AnimationPictureBox.Location = new System.Drawing.Point(0, 0);
            this.AnimationPictureBox.Name = "AnimationPictureBox";
            this.AnimationPictureBox.Size = new System.Drawing.Size(100, 100);
            this.AnimationPictureBox.TabIndex = 17;
            this.AnimationPictureBox.TabStop = false;
            this.AnimationPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.AnimationPictureBox_Paint);
            // 
            // AxisXOffsetLabel
            // 
            this.AxisXOffsetLabel.AutoSize = true;
            this.AxisXOffsetLabel.Location = new System.Drawing.Point(3, 85);
            this.AxisXOffsetLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.AxisXOffsetLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.AxisXOffsetLabel.Name = "AxisXOffsetLabel";
            this.AxisXOffsetLabel.Size = new System.Drawing.Size(64, 13);
            this.AxisXOffsetLabel.TabIndex = 18;
            this.AxisXOffsetLabel.Text = "X Axis:";
            // 
            // AxisXOffsetSpinner
            // 
            this.FrameControlsFlowPanel.SetFlowBreak(this.AxisXOffsetSpinner, true);
            this.AxisXOffsetSpinner.Location = new System.Drawing.Point(73, 83);
            this.AxisXOffsetSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.AxisXOffsetSpinner.Name = "AxisXOffsetSpinner";
            this.AxisXOffsetSpinner.Size = new System.Drawing.Size(45, 20);
            this.AxisXOffsetSpinner.TabIndex = 19;
            this.AxisXOffsetSpinner.ValueChanged += new System.EventHandler(this.AxisXOffsetSpinner_ValueChanged);
            // 
            // AxisYOffsetLabel
            // 
            this.AxisYOffsetLabel.AutoSize = true;
            this.AxisYOffsetLabel.Location = new System.Drawing.Point(3, 109);
            this.AxisYOffsetLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.AxisYOffsetLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.AxisYOffsetLabel.Name = "AxisYOffsetLabel";
            this.AxisYOffsetLabel.Size = new System.Drawing.Size(64, 13);
            this.AxisYOffsetLabel.TabIndex = 20;
            this.AxisYOffsetLabel.Text = "Y Axis:";
            // 
            // AxisYOffsetSpinner
            // 
            this.FrameControlsFlowPanel.SetFlowBreak(this.AxisYOffsetSpinner, true);
            this.AxisYOffsetSpinner.Location = new System.Drawing.Point(73, 107);
            this.AxisYOffsetSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.AxisYOffsetSpinner.Name = "AxisYOffsetSpinner";
            this.AxisYOffsetSpinner.Size = new System.Drawing.Size(45, 20);
            this.AxisYOffsetSpinner.TabIndex = 21;
            this.AxisYOffsetSpinner.ValueChanged += new System.EventHandler(this.AxisYOffsetSpinner_ValueChanged);
            // 
            // AnimationsListBox
            // 
            this.AnimationsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationsListBox.FormattingEnabled = true;
            this.AnimationsListBox.Location = new System.Drawing.Point(171, 48);
            this.AnimationsListBox.Name = "AnimationsListBox";
            this.AnimationsListBox.Size = new System.Drawing.Size(162, 197);
            this.AnimationsListBox.TabIndex = 22;
            this.AnimationsListBox.SelectedIndexChanged += new System.EventHandler(this.AnimationsListBox_SelectedIndexChanged);
            // 
            // AddAnimationButton
            // 
            this.AddAnimationButton.Enabled = false;
            this.AnimationControlsFlowPanel.SetFlowBreak(this.AddAnimationButton, true);
            this.AddAnimationButton.Location = new System.Drawing.Point(3, 3);
            this.AddAnimationButton.Name = "AddAnimationButton";
            this.AddAnimationButton.Size = new System.Drawing.Size(105, 23);
            this.AddAnimationButton.TabIndex = 23;
            this.AddAnimationButton.Text = "Add Animation";
            this.AddAnimationButton.UseVisualStyleBackColor = true;
            this.AddAnimationButton.Click += new System.EventHandler(this.AddAnimationButton_Click);
            // 
            // SelectAllFramesButton
            // 
            this.FrameControlsFlowPanel.SetFlowBreak(this.SelectAllFramesButton, true);
            this.SelectAllFramesButton.Location = new System.Drawing.Point(3, 3);
            this.SelectAllFramesButton.Name = "SelectAllFramesButton";
            this.SelectAllFramesButton.Size = new System.Drawing.Size(68, 23);
            this.SelectAllFramesButton.TabIndex = 24;
            this.SelectAllFramesButton.Text = "Select All";
            this.SelectAllFramesButton.UseVisualStyleBackColor = true;
            this.SelectAllFramesButton.Click += new System.EventHandler(this.SelectAllFramesButton_Click);
            // 
            // DeselectFramesButton
            // 
            this.FrameControlsFlowPanel.SetFlowBreak(this.DeselectFramesButton, true);
            this.DeselectFramesButton.Location = new System.Drawing.Point(3, 32);
            this.DeselectFramesButton.Name = "DeselectFramesButton";
            this.DeselectFramesButton.Size = new System.Drawing.Size(68, 23);
            this.DeselectFramesButton.TabIndex = 25;
            this.DeselectFramesButton.Text = "Deselect";
            this.DeselectFramesButton.UseVisualStyleBackColor = true;
            this.DeselectFramesButton.Click += new System.EventHandler(this.DeselectFramesButton_Click);
            // 
            // RemoveAnimationButton
            // 
            this.RemoveAnimationButton.Enabled = false;
            this.AnimationControlsFlowPanel.SetFlowBreak(this.RemoveAnimationButton, true);
            this.RemoveAnimationButton.Location = new System.Drawing.Point(3, 32);
            this.RemoveAnimationButton.Name = "RemoveAnimationButton";
            this.RemoveAnimationButton.Size = new System.Drawing.Size(105, 23);
            this.RemoveAnimationButton.TabIndex = 26;
            this.RemoveAnimationButton.Text = "Remove Animation";
            this.RemoveAnimationButton.UseVisualStyleBackColor = true;
            this.RemoveAnimationButton.Click += new System.EventHandler(this.RemoveAnimationButton_Click);
            // 
            // AnimationPreview
            // 
            this.AnimationPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationPreview.Location = new System.Drawing.Point(0, 0);
            this.AnimationPreview.Name = "AnimationPreview";
            this.AnimationPreview.Size = new System.Drawing.Size(330, 192);
            this.AnimationPreview.TabIndex = 0;
            // 
            // AnimationNameTextBox
            // 
            this.AnimationNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationNameTextBox.Location = new System.Drawing.Point(171, 22);
            this.AnimationNameTextBox.Name = "AnimationNameTextBox";
            this.AnimationNameTextBox.Size = new System.Drawing.Size(162, 20);
            this.AnimationNameTextBox.TabIndex = 27;
            this.AnimationNameTextBox.TextChanged += new System.EventHandler(this.AnimationNameTextBox_TextChanged);
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTable.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.MainTable.Controls.Add(this.PreviewsSplitPanel, 1, 0);
            this.MainTable.Controls.Add(this.DialogButtonsFlowPanel, 0, 1);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.Padding = new System.Windows.Forms.Padding(16);
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.MainTable.Size = new System.Drawing.Size(704, 441);
            this.MainTable.TabIndex = 28;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.AnimationFilenameTextBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.AnimationNameTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.FilenameLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.AnimationNameLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.FrameControlsFlowPanel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AnimationControlsFlowPanel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.AnimationsListBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.FramesListBox, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 16);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(336, 380);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FilenameLabel
            // 
            this.FilenameLabel.AutoSize = true;
            this.FilenameLabel.Location = new System.Drawing.Point(3, 4);
            this.FilenameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.FilenameLabel.Name = "FilenameLabel";
            this.FilenameLabel.Size = new System.Drawing.Size(52, 13);
            this.FilenameLabel.TabIndex = 19;
            this.FilenameLabel.Text = "Filename:";
            // 
            // AnimationNameLabel
            // 
            this.AnimationNameLabel.AutoSize = true;
            this.AnimationNameLabel.Location = new System.Drawing.Point(171, 4);
            this.AnimationNameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.AnimationNameLabel.Name = "AnimationNameLabel";
            this.AnimationNameLabel.Size = new System.Drawing.Size(87, 13);
            this.AnimationNameLabel.TabIndex = 20;
            this.AnimationNameLabel.Text = "Animation Name:";
            // 
            // FrameControlsFlowPanel
            // 
            this.FrameControlsFlowPanel.Controls.Add(this.SelectAllFramesButton);
            this.FrameControlsFlowPanel.Controls.Add(this.DeselectFramesButton);
            this.FrameControlsFlowPanel.Controls.Add(this.MirrorImageCheckBox);
            this.FrameControlsFlowPanel.Controls.Add(this.AxisXOffsetLabel);
            this.FrameControlsFlowPanel.Controls.Add(this.AxisXOffsetSpinner);
            this.FrameControlsFlowPanel.Controls.Add(this.AxisYOffsetLabel);
            this.FrameControlsFlowPanel.Controls.Add(this.AxisYOffsetSpinner);
            this.FrameControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrameControlsFlowPanel.Location = new System.Drawing.Point(0, 248);
            this.FrameControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FrameControlsFlowPanel.Name = "FrameControlsFlowPanel";
            this.FrameControlsFlowPanel.Size = new System.Drawing.Size(168, 132);
            this.FrameControlsFlowPanel.TabIndex = 29;
            // 
            // AnimationControlsFlowPanel
            // 
            this.AnimationControlsFlowPanel.Controls.Add(this.AddAnimationButton);
            this.AnimationControlsFlowPanel.Controls.Add(this.RemoveAnimationButton);
            this.AnimationControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationControlsFlowPanel.Location = new System.Drawing.Point(168, 248);
            this.AnimationControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnimationControlsFlowPanel.Name = "AnimationControlsFlowPanel";
            this.AnimationControlsFlowPanel.Size = new System.Drawing.Size(168, 132);
            this.AnimationControlsFlowPanel.TabIndex = 30;
            // 
            // PreviewsSplitPanel
            // 
            this.PreviewsSplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewsSplitPanel.Location = new System.Drawing.Point(355, 19);
            this.PreviewsSplitPanel.Name = "PreviewsSplitPanel";
            this.PreviewsSplitPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // PreviewsSplitPanel.Panel1
            // 
            this.PreviewsSplitPanel.Panel1.Controls.Add(this.AnimationPicturePanel);
            // 
            // PreviewsSplitPanel.Panel2
            // 
            this.PreviewsSplitPanel.Panel2.Controls.Add(this.AnimationPreview);
            this.PreviewsSplitPanel.Panel2MinSize = 192;
            this.PreviewsSplitPanel.Size = new System.Drawing.Size(330, 374);
            this.PreviewsSplitPanel.SplitterDistance = 178;
            this.PreviewsSplitPanel.TabIndex = 1;
            // 
            // AnimationPicturePanel
            // 
            this.AnimationPicturePanel.AutoScroll = true;
            this.AnimationPicturePanel.Controls.Add(this.AnimationPictureBox);
            this.AnimationPicturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationPicturePanel.Location = new System.Drawing.Point(0, 0);
            this.AnimationPicturePanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnimationPicturePanel.Name = "AnimationPicturePanel";
            this.AnimationPicturePanel.Size = new System.Drawing.Size(330, 178);
            this.AnimationPicturePanel.TabIndex = 18;
            // 
            // DialogButtonsFlowPanel
            // 
            this.MainTable.SetColumnSpan(this.DialogButtonsFlowPanel, 2);
            this.DialogButtonsFlowPanel.Controls.Add(this.ImportCancelButton);
            this.DialogButtonsFlowPanel.Controls.Add(this.ImportOkayButton);
            this.DialogButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DialogButtonsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.DialogButtonsFlowPanel.Location = new System.Drawing.Point(16, 396);
            this.DialogButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DialogButtonsFlowPanel.Name = "DialogButtonsFlowPanel";
            this.DialogButtonsFlowPanel.Size = new System.Drawing.Size(672, 29);
            this.DialogButtonsFlowPanel.TabIndex = 2;
            // 
            // ImportCancelButton
            // 
            this.ImportCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ImportCancelButton.Location = new System.Drawing.Point(594, 3);
            this.ImportCancelButton.Name = "ImportCancelButton";
            this.ImportCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ImportCancelButton.TabIndex = 3;
            this.ImportCancelButton.Text = "Cancel";
            this.ImportCancelButton.UseVisualStyleBackColor = true;
            // 
            // ImportOkayButton
            // 
            this.ImportOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ImportOkayButton.Enabled = false;
            this.ImportOkayButton.Location = new System.Drawing.Point(513, 3);
            this.ImportOkayButton.Name = "ImportOkayButton";
            this.ImportOkayButton.Size = new System.Drawing.Size(75, 23);
            this.ImportOkayButton.TabIndex = 2;
            this.ImportOkayButton.Text = "Okay";
            this.ImportOkayButton.UseVisualStyleBackColor = true;
            // 
            // AnimationTimingsImportForm
            // 
            this.AcceptButton = this.ImportOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ImportCancelButton;
            this.ClientSize = new System.Drawing.Size(704, 441);
            this.Controls.Add(this.MainTable);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(720, 480);
            this.Name = "AnimationTimingsImportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Import Animation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnimationTimingsImportForm_FormClosed);
            this.Shown += new System.EventHandler(this.AnimationTimingsImportForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.AnimationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisXOffsetSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisYOffsetSpinner)).EndInit();
            this.MainTable.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.FrameControlsFlowPanel.ResumeLayout(false);
            this.FrameControlsFlowPanel.PerformLayout();
            this.AnimationControlsFlowPanel.ResumeLayout(false);
            this.PreviewsSplitPanel.Panel1.ResumeLayout(false);
            this.PreviewsSplitPanel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewsSplitPanel)).EndInit();
            this.PreviewsSplitPanel.ResumeLayout(false);
            this.AnimationPicturePanel.ResumeLayout(false);
            this.DialogButtonsFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AnimationPreviewControl AnimationPreview;
        private TextBox AnimationFilenameTextBox;
        private System.ComponentModel.BackgroundWorker DelayedAnimationRefreshBackgroundWorker;
        private CheckBox MirrorImageCheckBox;
        private ListBox FramesListBox;
        private PictureBox AnimationPictureBox;
        private Label AxisXOffsetLabel;
        private NumericUpDown AxisXOffsetSpinner;
        private Label AxisYOffsetLabel;
        private NumericUpDown AxisYOffsetSpinner;
        private ListBox AnimationsListBox;
        private Button AddAnimationButton;
        private Button SelectAllFramesButton;
        private Button DeselectFramesButton;
        private Button RemoveAnimationButton;
        private TextBox AnimationNameTextBox;
        private FlowLayoutPanel FrameControlsFlowPanel;
        private FlowLayoutPanel AnimationControlsFlowPanel;
        private TableLayoutPanel MainTable;
        private TableLayoutPanel tableLayoutPanel1;
        private Label FilenameLabel;
        private Label AnimationNameLabel;
        private SplitContainer PreviewsSplitPanel;
        private Panel AnimationPicturePanel;
        private FlowLayoutPanel DialogButtonsFlowPanel;
        private Button ImportCancelButton;
        private Button ImportOkayButton;
    }
}
