using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace TactileAnimator
{
    public partial class TactileAnimatorForm : Form
    {
        /// <summary>
        /// Designer layout; several spinners start at -1 or 1 as minimum placeholders.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactileAnimatorForm));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.ControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.FrameTable = new System.Windows.Forms.TableLayoutPanel();
            this.ImageTable = new System.Windows.Forms.TableLayoutPanel();
            this.CurrentFramePictureBox = new System.Windows.Forms.PictureBox();
            this.ImageControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RangedCheckBox = new System.Windows.Forms.CheckBox();
            this.SpellCheckBox = new System.Windows.Forms.CheckBox();
            this.AvoidCheckBox = new System.Windows.Forms.CheckBox();
            this.ShowHudCheckBox = new System.Windows.Forms.CheckBox();
            this.PlaybackSpeedComboBox = new System.Windows.Forms.ComboBox();
            this.PlayButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.RepeatCheckBox = new System.Windows.Forms.CheckBox();
            this.HighQualityPreview = new System.Windows.Forms.CheckBox();
            this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.FrameControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.FrameSettingsTable = new System.Windows.Forms.TableLayoutPanel();
            this.PanFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PanLabel = new System.Windows.Forms.Label();
            this.PanTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.FlashFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FlashLabel = new System.Windows.Forms.Label();
            this.FlashTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.FlashDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.FrameTimeFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FrameTimeLabel = new System.Windows.Forms.Label();
            this.FrameTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TweeningListBox = new System.Windows.Forms.ListBox();
            this.TweeningControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TweeningLayerLabel = new System.Windows.Forms.Label();
            this.TweeningLayerUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningTypeComboBox = new System.Windows.Forms.ComboBox();
            this.TweeningStartLabel = new System.Windows.Forms.Label();
            this.TweeningStartUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningEndLabel = new System.Windows.Forms.Label();
            this.TweeningEndUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningFunctionComboBox = new System.Windows.Forms.ComboBox();
            this.TweeningIntervalComboBox = new System.Windows.Forms.ComboBox();
            this.TweeningIntervalLabel = new System.Windows.Forms.Label();
            this.TweeningIntervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningMagnitudeLabel = new System.Windows.Forms.Label();
            this.TweeningMagnitudeUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningPeriodLabel = new System.Windows.Forms.Label();
            this.TweeningPeriodUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningOffsetLabel = new System.Windows.Forms.Label();
            this.TweeningOffsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.TweeningLabelFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TweeningLabel = new System.Windows.Forms.Label();
            this.AddTweenButton = new System.Windows.Forms.Button();
            this.RemoveTweenButton = new System.Windows.Forms.Button();
            this.SoundsTable = new System.Windows.Forms.TableLayoutPanel();
            this.SoundAddFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddSoundButton = new System.Windows.Forms.Button();
            this.RemoveSoundButton = new System.Windows.Forms.Button();
            this.SoundTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.SoundOnCheckbox = new System.Windows.Forms.CheckBox();
            this.SoundsListView = new System.Windows.Forms.ListView();
            this.SoundFrameHeader = new System.Windows.Forms.ColumnHeader();
            this.SoundNameHeader = new System.Windows.Forms.ColumnHeader();
            this.SoundNameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SoundNameTextBox = new System.Windows.Forms.TextBox();
            this.SoundNameBrowseButton = new System.Windows.Forms.Button();
            this.ImageSettingsTable = new System.Windows.Forms.TableLayoutPanel();
            this.ImageControlsFlowPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ParentUpDown = new System.Windows.Forms.NumericUpDown();
            this.ParentLabel = new System.Windows.Forms.Label();
            this.FlippedCheckBox = new System.Windows.Forms.CheckBox();
            this.OpacityUpDown = new System.Windows.Forms.NumericUpDown();
            this.OpacityLabel = new System.Windows.Forms.Label();
            this.BlendModeComboBox = new System.Windows.Forms.ComboBox();
            this.RotationUpDown = new System.Windows.Forms.NumericUpDown();
            this.RotationLabel = new System.Windows.Forms.Label();
            this.ImageListBox = new System.Windows.Forms.ListBox();
            this.ImageControlsFlowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.LayerUpDown = new System.Windows.Forms.NumericUpDown();
            this.LayerLabel = new System.Windows.Forms.Label();
            this.AddImageButton = new System.Windows.Forms.Button();
            this.RemoveImageButton = new System.Windows.Forms.Button();
            this.FrameIndexUpDown = new System.Windows.Forms.NumericUpDown();
            this.FrameIndexLabel = new System.Windows.Forms.Label();
            this.UpperLayerCheckBox = new System.Windows.Forms.CheckBox();
            this.XPosUpDown = new System.Windows.Forms.NumericUpDown();
            this.XPosLabel = new System.Windows.Forms.Label();
            this.YPosUpDown = new System.Windows.Forms.NumericUpDown();
            this.YPosLabel = new System.Windows.Forms.Label();
            this.XScaleUpDown = new System.Windows.Forms.NumericUpDown();
            this.XScaleLabel = new System.Windows.Forms.Label();
            this.YScaleUpDown = new System.Windows.Forms.NumericUpDown();
            this.YScaleLabel = new System.Windows.Forms.Label();
            this.AnimationControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.PreviewListBox = new System.Windows.Forms.ListBox();
            this.GraphicNameTextBox = new System.Windows.Forms.TextBox();
            this.AnimationNameTextBox = new System.Windows.Forms.TextBox();
            this.AnimationPreviewLabel = new System.Windows.Forms.Label();
            this.AnimationLoopFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.LoopCheckBox = new System.Windows.Forms.CheckBox();
            this.InsertCheckBox = new System.Windows.Forms.CheckBox();
            this.FramesListBox = new System.Windows.Forms.ListBox();
            this.AnimationAddFramesFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddFrameButton = new System.Windows.Forms.Button();
            this.RemoveFrameButton = new System.Windows.Forms.Button();
            this.CopyFrameButton = new System.Windows.Forms.Button();
            this.FrameUpDown = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.AddPreviewButton = new System.Windows.Forms.Button();
            this.RemovePreviewButton = new System.Windows.Forms.Button();
            this.PreviewHitUpDown = new System.Windows.Forms.NumericUpDown();
            this.OwnSpritesheetCheckbox = new System.Windows.Forms.CheckBox();
            this.AnimationTable = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.AddGroupButton = new System.Windows.Forms.Button();
            this.RemoveGroupButton = new System.Windows.Forms.Button();
            this.GroupUpDown = new System.Windows.Forms.NumericUpDown();
            this.GroupNameTextBox = new System.Windows.Forms.TextBox();
            this.AnimationCountButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GroupListBox = new System.Windows.Forms.ListBox();
            this.AnimationListBox = new System.Windows.Forms.ListBox();
            this.AnimatorMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.File_SaveToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.File_ImportAnimationTimingsToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_ExportImageSeriesToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_ExportHQImageSeriesToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Modify_CopyAndAdvanceFrameToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Modify_BatchProcessToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnimationContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AnimationContext_CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnimationContext_PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnimationContext_ClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportImagesFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SoundNameBrowseDialog = new System.Windows.Forms.OpenFileDialog();
            this.AnimationEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AnimationFramesOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainTable.SuspendLayout();
            this.ControlsTable.SuspendLayout();
            this.FrameTable.SuspendLayout();
            this.ImageTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentFramePictureBox)).BeginInit();
            this.ImageControlsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.FrameControlsTable.SuspendLayout();
            this.FrameSettingsTable.SuspendLayout();
            this.PanFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanTimeUpDown)).BeginInit();
            this.FlashFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlashTimeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlashDurationUpDown)).BeginInit();
            this.FrameTimeFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameTimeUpDown)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.TweeningControlsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningLayerUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningStartUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningEndUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningIntervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningMagnitudeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningPeriodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningOffsetUpDown)).BeginInit();
            this.TweeningLabelFlowPanel.SuspendLayout();
            this.SoundsTable.SuspendLayout();
            this.SoundAddFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SoundTimeUpDown)).BeginInit();
            this.SoundNameFlowPanel.SuspendLayout();
            this.ImageSettingsTable.SuspendLayout();
            this.ImageControlsFlowPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpacityUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationUpDown)).BeginInit();
            this.ImageControlsFlowPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayerUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrameIndexUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPosUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YPosUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XScaleUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YScaleUpDown)).BeginInit();
            this.AnimationControlsTable.SuspendLayout();
            this.AnimationLoopFlowPanel.SuspendLayout();
            this.AnimationAddFramesFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameUpDown)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewHitUpDown)).BeginInit();
            this.AnimationTable.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.AnimatorMenuStrip.SuspendLayout();
            this.AnimationContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 3;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.ControlsTable, 2, 0);
            this.MainTable.Controls.Add(this.AnimationControlsTable, 1, 0);
            this.MainTable.Controls.Add(this.AnimationTable, 0, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 24);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 1;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(884, 578);
            this.MainTable.TabIndex = 0;
            // 
            // ControlsTable
            // 
            this.ControlsTable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.ControlsTable.ColumnCount = 1;
            this.ControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Controls.Add(this.FrameTable, 0, 0);
            this.ControlsTable.Controls.Add(this.ImageSettingsTable, 0, 1);
            this.ControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsTable.Location = new System.Drawing.Point(347, 3);
            this.ControlsTable.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ControlsTable.Name = "ControlsTable";
            this.ControlsTable.RowCount = 2;
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ControlsTable.Size = new System.Drawing.Size(534, 575);
            this.ControlsTable.TabIndex = 2;
            // 
            // FrameTable
            // 
            this.FrameTable.ColumnCount = 2;
            this.FrameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FrameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.FrameTable.Controls.Add(this.ImageTable, 0, 0);
            this.FrameTable.Controls.Add(this.FrameControlsTable, 1, 0);
            this.FrameTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrameTable.Location = new System.Drawing.Point(4, 4);
            this.FrameTable.Name = "FrameTable";
            this.FrameTable.RowCount = 1;
            this.FrameTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FrameTable.Size = new System.Drawing.Size(526, 462);
            this.FrameTable.TabIndex = 0;
            // 
            // ImageTable
            // 
            this.ImageTable.ColumnCount = 1;
            this.ImageTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ImageTable.Controls.Add(this.CurrentFramePictureBox, 0, 1);
            this.ImageTable.Controls.Add(this.ImageControlsFlowPanel, 0, 2);
            this.ImageTable.Controls.Add(this.PreviewPictureBox, 0, 0);
            this.ImageTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageTable.Location = new System.Drawing.Point(0, 0);
            this.ImageTable.Margin = new System.Windows.Forms.Padding(0);
            this.ImageTable.Name = "ImageTable";
            this.ImageTable.RowCount = 3;
            this.ImageTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.ImageTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ImageTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.ImageTable.Size = new System.Drawing.Size(323, 462);
            this.ImageTable.TabIndex = 0;
            // 
            // CurrentFramePictureBox
            // 
            this.CurrentFramePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentFramePictureBox.Location = new System.Drawing.Point(0, 196);
            this.CurrentFramePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.CurrentFramePictureBox.Name = "CurrentFramePictureBox";
            this.CurrentFramePictureBox.Size = new System.Drawing.Size(323, 196);
            this.CurrentFramePictureBox.TabIndex = 3;
            this.CurrentFramePictureBox.TabStop = false;
            // 
            // ImageControlsFlowPanel
            // 
            this.ImageControlsFlowPanel.Controls.Add(this.RangedCheckBox);
            this.ImageControlsFlowPanel.Controls.Add(this.SpellCheckBox);
            this.ImageControlsFlowPanel.Controls.Add(this.AvoidCheckBox);
            this.ImageControlsFlowPanel.Controls.Add(this.ShowHudCheckBox);
            this.ImageControlsFlowPanel.Controls.Add(this.PlaybackSpeedComboBox);
            this.ImageControlsFlowPanel.Controls.Add(this.PlayButton);
            this.ImageControlsFlowPanel.Controls.Add(this.StopButton);
            this.ImageControlsFlowPanel.Controls.Add(this.RepeatCheckBox);
            this.ImageControlsFlowPanel.Controls.Add(this.HighQualityPreview);
            this.ImageControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageControlsFlowPanel.Location = new System.Drawing.Point(0, 392);
            this.ImageControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ImageControlsFlowPanel.Name = "ImageControlsFlowPanel";
            this.ImageControlsFlowPanel.Size = new System.Drawing.Size(323, 70);
            this.ImageControlsFlowPanel.TabIndex = 1;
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
            this.AnimationEditorToolTip.SetToolTip(this.RangedCheckBox, "When checked, the preview\r\nshows a ranged battle.");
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
            this.AnimationEditorToolTip.SetToolTip(this.SpellCheckBox, "When checked, the preview treats\r\nthis animation as a spell.");
            this.SpellCheckBox.UseVisualStyleBackColor = true;
            this.SpellCheckBox.CheckedChanged += new System.EventHandler(this.SpellCheckBox_CheckedChanged);
            // 
            // AvoidCheckBox
            // 
            this.AvoidCheckBox.AutoSize = true;
            this.AvoidCheckBox.Location = new System.Drawing.Point(118, 3);
            this.AvoidCheckBox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.AvoidCheckBox.Name = "AvoidCheckBox";
            this.AvoidCheckBox.Size = new System.Drawing.Size(53, 17);
            this.AvoidCheckBox.TabIndex = 14;
            this.AvoidCheckBox.Text = "Avoid";
            this.AnimationEditorToolTip.SetToolTip(this.AvoidCheckBox, "When checked, use an attacking\r\nframe for the opponent.");
            this.AvoidCheckBox.UseVisualStyleBackColor = true;
            this.AvoidCheckBox.CheckedChanged += new System.EventHandler(this.AvoidCheckBox_CheckedChanged);
            // 
            // ShowHudCheckBox
            // 
            this.ShowHudCheckBox.AutoSize = true;
            this.ShowHudCheckBox.Location = new System.Drawing.Point(173, 3);
            this.ShowHudCheckBox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ShowHudCheckBox.Name = "ShowHudCheckBox";
            this.ShowHudCheckBox.Size = new System.Drawing.Size(76, 17);
            this.ShowHudCheckBox.TabIndex = 13;
            this.ShowHudCheckBox.Text = "Show Hud";
            this.AnimationEditorToolTip.SetToolTip(this.ShowHudCheckBox, "When checked, the preview\r\nshows a ranged battle.");
            this.ShowHudCheckBox.UseVisualStyleBackColor = true;
            this.ShowHudCheckBox.CheckedChanged += new System.EventHandler(this.ShowHudCheckBox_CheckedChanged);
            // 
            // PlaybackSpeedComboBox
            // 
            this.PlaybackSpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImageControlsFlowPanel.SetFlowBreak(this.PlaybackSpeedComboBox, true);
            this.PlaybackSpeedComboBox.FormattingEnabled = true;
            this.PlaybackSpeedComboBox.Items.AddRange(new object[] {
            "1x",
            "1/2x",
            "1/4x"});
            this.PlaybackSpeedComboBox.Location = new System.Drawing.Point(253, 1);
            this.PlaybackSpeedComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.PlaybackSpeedComboBox.Name = "PlaybackSpeedComboBox";
            this.PlaybackSpeedComboBox.Size = new System.Drawing.Size(53, 21);
            this.PlaybackSpeedComboBox.TabIndex = 9;
            this.AnimationEditorToolTip.SetToolTip(this.PlaybackSpeedComboBox, "Playback speed");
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
            // HighQualityPreview
            // 
            this.HighQualityPreview.AutoSize = true;
            this.HighQualityPreview.Location = new System.Drawing.Point(158, 27);
            this.HighQualityPreview.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.HighQualityPreview.Name = "HighQualityPreview";
            this.HighQualityPreview.Size = new System.Drawing.Size(124, 17);
            this.HighQualityPreview.TabIndex = 2;
            this.HighQualityPreview.Text = "High Quality Preview";
            this.AnimationEditorToolTip.SetToolTip(this.HighQualityPreview, "If checked, the animation preview\r\nis updated every tick instead of\r\nonly at the" +
        " start of a frame.");
            this.HighQualityPreview.UseVisualStyleBackColor = true;
            this.HighQualityPreview.CheckedChanged += new System.EventHandler(this.HighQualityPreview_CheckedChanged);
            // 
            // PreviewPictureBox
            // 
            this.PreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewPictureBox.Location = new System.Drawing.Point(0, 0);
            this.PreviewPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.PreviewPictureBox.Name = "PreviewPictureBox";
            this.PreviewPictureBox.Size = new System.Drawing.Size(323, 196);
            this.PreviewPictureBox.TabIndex = 2;
            this.PreviewPictureBox.TabStop = false;
            // 
            // FrameControlsTable
            // 
            this.FrameControlsTable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.FrameControlsTable.ColumnCount = 1;
            this.FrameControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FrameControlsTable.Controls.Add(this.FrameSettingsTable, 0, 1);
            this.FrameControlsTable.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.FrameControlsTable.Controls.Add(this.SoundsTable, 0, 0);
            this.FrameControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrameControlsTable.Location = new System.Drawing.Point(323, 0);
            this.FrameControlsTable.Margin = new System.Windows.Forms.Padding(0);
            this.FrameControlsTable.Name = "FrameControlsTable";
            this.FrameControlsTable.RowCount = 3;
            this.FrameControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.FrameControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.FrameControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.FrameControlsTable.Size = new System.Drawing.Size(203, 462);
            this.FrameControlsTable.TabIndex = 1;
            // 
            // FrameSettingsTable
            // 
            this.FrameSettingsTable.ColumnCount = 1;
            this.FrameSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.FrameSettingsTable.Controls.Add(this.PanFlowPanel, 0, 2);
            this.FrameSettingsTable.Controls.Add(this.FlashFlowPanel, 0, 1);
            this.FrameSettingsTable.Controls.Add(this.FrameTimeFlowPanel, 0, 0);
            this.FrameSettingsTable.Location = new System.Drawing.Point(1, 159);
            this.FrameSettingsTable.Margin = new System.Windows.Forms.Padding(0);
            this.FrameSettingsTable.Name = "FrameSettingsTable";
            this.FrameSettingsTable.RowCount = 3;
            this.FrameSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.FrameSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.FrameSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.FrameSettingsTable.Size = new System.Drawing.Size(130, 64);
            this.FrameSettingsTable.TabIndex = 1;
            // 
            // PanFlowPanel
            // 
            this.PanFlowPanel.Controls.Add(this.PanLabel);
            this.PanFlowPanel.Controls.Add(this.PanTimeUpDown);
            this.PanFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanFlowPanel.Location = new System.Drawing.Point(0, 44);
            this.PanFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PanFlowPanel.Name = "PanFlowPanel";
            this.PanFlowPanel.Size = new System.Drawing.Size(130, 20);
            this.PanFlowPanel.TabIndex = 2;
            // 
            // PanLabel
            // 
            this.PanLabel.AutoSize = true;
            this.PanLabel.Location = new System.Drawing.Point(3, 3);
            this.PanLabel.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
            this.PanLabel.Name = "PanLabel";
            this.PanLabel.Size = new System.Drawing.Size(26, 13);
            this.PanLabel.TabIndex = 6;
            this.PanLabel.Text = "Pan";
            this.AnimationEditorToolTip.SetToolTip(this.PanLabel, "For ranged spells.\r\nIf this value is positive, the screen\r\nbegins panning on this " +
        "tick of the\r\ncurrent frame. Only the first\r\ninstance of a pan value in an\r\nani" +
        "mation series has any effect.");
            // 
            // PanTimeUpDown
            // 
            this.PanTimeUpDown.Location = new System.Drawing.Point(41, 0);
            this.PanTimeUpDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PanTimeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.PanTimeUpDown.Name = "PanTimeUpDown";
            this.PanTimeUpDown.Size = new System.Drawing.Size(40, 20);
            this.PanTimeUpDown.TabIndex = 5;
            this.AnimationEditorToolTip.SetToolTip(this.PanTimeUpDown, resources.GetString("PanTimeUpDown.ToolTip"));
            this.PanTimeUpDown.ValueChanged += new System.EventHandler(this.PanTimeUpDown_ValueChanged);
            // 
            // FlashFlowPanel
            // 
            this.FlashFlowPanel.Controls.Add(this.FlashLabel);
            this.FlashFlowPanel.Controls.Add(this.FlashTimeUpDown);
            this.FlashFlowPanel.Controls.Add(this.FlashDurationUpDown);
            this.FlashFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlashFlowPanel.Location = new System.Drawing.Point(0, 22);
            this.FlashFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FlashFlowPanel.Name = "FlashFlowPanel";
            this.FlashFlowPanel.Size = new System.Drawing.Size(130, 22);
            this.FlashFlowPanel.TabIndex = 1;
            // 
            // FlashLabel
            // 
            this.FlashLabel.AutoSize = true;
            this.FlashLabel.Location = new System.Drawing.Point(3, 3);
            this.FlashLabel.Margin = new System.Windows.Forms.Padding(3);
            this.FlashLabel.Name = "FlashLabel";
            this.FlashLabel.Size = new System.Drawing.Size(32, 13);
            this.FlashLabel.TabIndex = 4;
            this.FlashLabel.Text = "Flash";
            this.AnimationEditorToolTip.SetToolTip(this.FlashLabel, "Controls flashing the entire screen\r\nwhite during an animation.\r\nGenerally only f" +
        "or spells.");
            // 
            // FlashTimeUpDown
            // 
            this.FlashTimeUpDown.Location = new System.Drawing.Point(41, 0);
            this.FlashTimeUpDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FlashTimeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.FlashTimeUpDown.Name = "FlashTimeUpDown";
            this.FlashTimeUpDown.Size = new System.Drawing.Size(40, 20);
            this.FlashTimeUpDown.TabIndex = 2;
            this.AnimationEditorToolTip.SetToolTip(this.FlashTimeUpDown, "The tick of this frame to start\r\nthe screen flash on.\r\nGenerally only for spells" +
        ".\r\n(shouldn\'t this have a max of\r\nduration minus 1)");
            this.FlashTimeUpDown.ValueChanged += new System.EventHandler(this.FlashTimeUpDown_ValueChanged);
            // 
            // FlashDurationUpDown
            // 
            this.FlashDurationUpDown.Location = new System.Drawing.Point(87, 0);
            this.FlashDurationUpDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FlashDurationUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.FlashDurationUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.FlashDurationUpDown.Name = "FlashDurationUpDown";
            this.FlashDurationUpDown.Size = new System.Drawing.Size(40, 20);
            this.FlashDurationUpDown.TabIndex = 3;
            this.AnimationEditorToolTip.SetToolTip(this.FlashDurationUpDown, "The length of the screen flash\r\non this frame.\r\nGenerally only for spells.");
            this.FlashDurationUpDown.ValueChanged += new System.EventHandler(this.FlashDurationUpDown_ValueChanged);
            // 
            // FrameTimeFlowPanel
            // 
            this.FrameTimeFlowPanel.Controls.Add(this.FrameTimeLabel);
            this.FrameTimeFlowPanel.Controls.Add(this.FrameTimeUpDown);
            this.FrameTimeFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrameTimeFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.FrameTimeFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FrameTimeFlowPanel.Name = "FrameTimeFlowPanel";
            this.FrameTimeFlowPanel.Size = new System.Drawing.Size(130, 22);
            this.FrameTimeFlowPanel.TabIndex = 0;
            // 
            // FrameTimeLabel
            // 
            this.FrameTimeLabel.AutoSize = true;
            this.FrameTimeLabel.Location = new System.Drawing.Point(3, 3);
            this.FrameTimeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.FrameTimeLabel.Name = "FrameTimeLabel";
            this.FrameTimeLabel.Size = new System.Drawing.Size(30, 13);
            this.FrameTimeLabel.TabIndex = 1;
            this.FrameTimeLabel.Text = "Time";
            this.AnimationEditorToolTip.SetToolTip(this.FrameTimeLabel, "The duration of this frame, in ticks.\r\nBy default each tick is 1/60th of a secon" +
        "d.");
            // 
            // FrameTimeUpDown
            // 
            this.FrameTimeUpDown.Location = new System.Drawing.Point(41, 0);
            this.FrameTimeUpDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FrameTimeUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.FrameTimeUpDown.Name = "FrameTimeUpDown";
            this.FrameTimeUpDown.Size = new System.Drawing.Size(40, 20);
            this.FrameTimeUpDown.TabIndex = 0;
            this.AnimationEditorToolTip.SetToolTip(this.FrameTimeUpDown, "The duration of this frame, in ticks.\r\nBy default each tick is 1/60th of a secon" +
        "d.");
            this.FrameTimeUpDown.ValueChanged += new System.EventHandler(this.FrameTimeUpDown_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.TweeningListBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TweeningControlsFlowPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.TweeningLabelFlowPanel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 224);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(201, 237);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // TweeningListBox
            // 
            this.TweeningListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TweeningListBox.FormattingEnabled = true;
            this.TweeningListBox.Location = new System.Drawing.Point(3, 23);
            this.TweeningListBox.Name = "TweeningListBox";
            this.TweeningListBox.Size = new System.Drawing.Size(195, 91);
            this.TweeningListBox.TabIndex = 25;
            this.TweeningListBox.SelectedIndexChanged += new System.EventHandler(this.TweeningListBox_SelectedIndexChanged);
            // 
            // TweeningControlsFlowPanel
            // 
            this.TweeningControlsFlowPanel.AutoSize = true;
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningLayerLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningLayerUpDown);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningTypeComboBox);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningStartLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningStartUpDown);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningEndLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningEndUpDown);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningFunctionComboBox);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningIntervalComboBox);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningIntervalLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningIntervalUpDown);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningMagnitudeLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningMagnitudeUpDown);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningPeriodLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningPeriodUpDown);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningOffsetLabel);
            this.TweeningControlsFlowPanel.Controls.Add(this.TweeningOffsetUpDown);
            this.TweeningControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TweeningControlsFlowPanel.Location = new System.Drawing.Point(0, 117);
            this.TweeningControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TweeningControlsFlowPanel.Name = "TweeningControlsFlowPanel";
            this.TweeningControlsFlowPanel.Size = new System.Drawing.Size(201, 120);
            this.TweeningControlsFlowPanel.TabIndex = 3;
            // 
            // TweeningLayerLabel
            // 
            this.TweeningLayerLabel.AutoSize = true;
            this.TweeningLayerLabel.Location = new System.Drawing.Point(3, 4);
            this.TweeningLayerLabel.Margin = new System.Windows.Forms.Padding(3, 4, 20, 2);
            this.TweeningLayerLabel.Name = "TweeningLayerLabel";
            this.TweeningLayerLabel.Size = new System.Drawing.Size(33, 13);
            this.TweeningLayerLabel.TabIndex = 18;
            this.TweeningLayerLabel.Text = "Layer";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningLayerLabel, "The layer this function applies to.");
            // 
            // TweeningLayerUpDown
            // 
            this.TweeningLayerUpDown.Location = new System.Drawing.Point(56, 2);
            this.TweeningLayerUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.TweeningLayerUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TweeningLayerUpDown.Name = "TweeningLayerUpDown";
            this.TweeningLayerUpDown.Size = new System.Drawing.Size(40, 20);
            this.TweeningLayerUpDown.TabIndex = 0;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningLayerUpDown, "The layer this function applies to.");
            this.TweeningLayerUpDown.ValueChanged += new System.EventHandler(this.TweeningLayerUpDown_ValueChanged);
            // 
            // TweeningTypeComboBox
            // 
            this.TweeningTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TweeningTypeComboBox.FormattingEnabled = true;
            this.TweeningTypeComboBox.Items.AddRange(new object[] {
            "X Position",
            "Y Position",
            "X Scale",
            "Y Scale",
            "Rotation",
            "Opacity",
            "Frame Index"});
            this.TweeningTypeComboBox.Location = new System.Drawing.Point(102, 1);
            this.TweeningTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.TweeningTypeComboBox.Name = "TweeningTypeComboBox";
            this.TweeningTypeComboBox.Size = new System.Drawing.Size(84, 21);
            this.TweeningTypeComboBox.TabIndex = 1;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningTypeComboBox, "The value of this layer\r\nthis function affects.");
            this.TweeningTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TweeningTypeComboBox_SelectedIndexChanged);
            // 
            // TweeningStartLabel
            // 
            this.TweeningStartLabel.AutoSize = true;
            this.TweeningStartLabel.Location = new System.Drawing.Point(1, 28);
            this.TweeningStartLabel.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
            this.TweeningStartLabel.Name = "TweeningStartLabel";
            this.TweeningStartLabel.Size = new System.Drawing.Size(61, 13);
            this.TweeningStartLabel.TabIndex = 19;
            this.TweeningStartLabel.Text = "Start Frame";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningStartLabel, "The start frame of the function.");
            // 
            // TweeningStartUpDown
            // 
            this.TweeningStartUpDown.Location = new System.Drawing.Point(63, 26);
            this.TweeningStartUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.TweeningStartUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TweeningStartUpDown.Name = "TweeningStartUpDown";
            this.TweeningStartUpDown.Size = new System.Drawing.Size(44, 20);
            this.TweeningStartUpDown.TabIndex = 2;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningStartUpDown, "The start frame of the function.");
            this.TweeningStartUpDown.ValueChanged += new System.EventHandler(this.TweeningStartUpDown_ValueChanged);
            // 
            // TweeningEndLabel
            // 
            this.TweeningEndLabel.AutoSize = true;
            this.TweeningEndLabel.Location = new System.Drawing.Point(111, 28);
            this.TweeningEndLabel.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
            this.TweeningEndLabel.Name = "TweeningEndLabel";
            this.TweeningEndLabel.Size = new System.Drawing.Size(26, 13);
            this.TweeningEndLabel.TabIndex = 20;
            this.TweeningEndLabel.Text = "End";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningEndLabel, "The end frame of the function.\r\nThe function is not applied\r\nfor any of this fra" +
        "me.");
            // 
            // TweeningEndUpDown
            // 
            this.TweeningEndUpDown.Location = new System.Drawing.Point(138, 26);
            this.TweeningEndUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.TweeningEndUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TweeningEndUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TweeningEndUpDown.Name = "TweeningEndUpDown";
            this.TweeningEndUpDown.Size = new System.Drawing.Size(44, 20);
            this.TweeningEndUpDown.TabIndex = 3;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningEndUpDown, "The end frame of the function.\r\nThe function is not applied\r\nfor any of this fra" +
        "me.");
            this.TweeningEndUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TweeningEndUpDown.ValueChanged += new System.EventHandler(this.TweeningEndUpDown_ValueChanged);
            // 
            // TweeningFunctionComboBox
            // 
            this.TweeningFunctionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TweeningFunctionComboBox.FormattingEnabled = true;
            this.TweeningFunctionComboBox.Items.AddRange(new object[] {
            "Linear",
            "Sinusoidal",
            "Modulo"});
            this.TweeningFunctionComboBox.Location = new System.Drawing.Point(3, 49);
            this.TweeningFunctionComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.TweeningFunctionComboBox.Name = "TweeningFunctionComboBox";
            this.TweeningFunctionComboBox.Size = new System.Drawing.Size(76, 21);
            this.TweeningFunctionComboBox.TabIndex = 4;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningFunctionComboBox, resources.GetString("TweeningFunctionComboBox.ToolTip"));
            this.TweeningFunctionComboBox.SelectedIndexChanged += new System.EventHandler(this.TweeningFunctionComboBox_SelectedIndexChanged);
            // 
            // TweeningIntervalComboBox
            // 
            this.TweeningIntervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TweeningIntervalComboBox.FormattingEnabled = true;
            this.TweeningIntervalComboBox.Items.AddRange(new object[] {
            "Tick",
            "Frame"});
            this.TweeningIntervalComboBox.Location = new System.Drawing.Point(85, 49);
            this.TweeningIntervalComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.TweeningIntervalComboBox.Name = "TweeningIntervalComboBox";
            this.TweeningIntervalComboBox.Size = new System.Drawing.Size(76, 21);
            this.TweeningIntervalComboBox.TabIndex = 9;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningIntervalComboBox, "Controls whether the intervals\r\nfor this function are each frame\r\nor each tick.");
            this.TweeningIntervalComboBox.SelectedIndexChanged += new System.EventHandler(this.TweeningIntervalComboBox_SelectedIndexChanged);
            // 
            // TweeningIntervalLabel
            // 
            this.TweeningIntervalLabel.AutoSize = true;
            this.TweeningIntervalLabel.Location = new System.Drawing.Point(1, 76);
            this.TweeningIntervalLabel.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
            this.TweeningIntervalLabel.Name = "TweeningIntervalLabel";
            this.TweeningIntervalLabel.Size = new System.Drawing.Size(42, 13);
            this.TweeningIntervalLabel.TabIndex = 21;
            this.TweeningIntervalLabel.Text = "Interval";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningIntervalLabel, "The interval in ticks/frames.\r\nEver this many ticks or frames\r\nthe function is ap" +
        "plied.");
            // 
            // TweeningIntervalUpDown
            // 
            this.TweeningIntervalUpDown.Location = new System.Drawing.Point(44, 74);
            this.TweeningIntervalUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.TweeningIntervalUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TweeningIntervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TweeningIntervalUpDown.Name = "TweeningIntervalUpDown";
            this.TweeningIntervalUpDown.Size = new System.Drawing.Size(40, 20);
            this.TweeningIntervalUpDown.TabIndex = 5;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningIntervalUpDown, "The interval in ticks/frames.\r\nEver this many ticks or frames\r\nthe function is ap" +
        "plied.");
            this.TweeningIntervalUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TweeningIntervalUpDown.ValueChanged += new System.EventHandler(this.TweeningIntervalUpDown_ValueChanged);
            // 
            // TweeningMagnitudeLabel
            // 
            this.TweeningMagnitudeLabel.AutoSize = true;
            this.TweeningMagnitudeLabel.Location = new System.Drawing.Point(85, 76);
            this.TweeningMagnitudeLabel.Margin = new System.Windows.Forms.Padding(0, 4, 1, 2);
            this.TweeningMagnitudeLabel.Name = "TweeningMagnitudeLabel";
            this.TweeningMagnitudeLabel.Size = new System.Drawing.Size(57, 13);
            this.TweeningMagnitudeLabel.TabIndex = 22;
            this.TweeningMagnitudeLabel.Text = "Magnitude";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningMagnitudeLabel, "The magnitude of the tweening function.\r\nFor linear and modulo functions this is" +
        "\r\nadded to the value every interval.\r\nFor sinusoidal functions this is the\r\nampl" +
        "itude of the sine wave.");
            // 
            // TweeningMagnitudeUpDown
            // 
            this.TweeningMagnitudeUpDown.DecimalPlaces = 1;
            this.TweeningMagnitudeUpDown.Location = new System.Drawing.Point(143, 74);
            this.TweeningMagnitudeUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.TweeningMagnitudeUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TweeningMagnitudeUpDown.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.TweeningMagnitudeUpDown.Name = "TweeningMagnitudeUpDown";
            this.TweeningMagnitudeUpDown.Size = new System.Drawing.Size(53, 20);
            this.TweeningMagnitudeUpDown.TabIndex = 6;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningMagnitudeUpDown, "The magnitude of the tweening function.\r\nFor linear and modulo functions this is" +
        "\r\nadded to the value every interval.\r\nFor sinusoidal functions this is the\r\nampl" +
        "itude of the sine wave.");
            this.TweeningMagnitudeUpDown.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TweeningMagnitudeUpDown.ValueChanged += new System.EventHandler(this.TweeningMagnitudeUpDown_ValueChanged);
            // 
            // TweeningPeriodLabel
            // 
            this.TweeningPeriodLabel.AutoSize = true;
            this.TweeningPeriodLabel.Location = new System.Drawing.Point(1, 100);
            this.TweeningPeriodLabel.Margin = new System.Windows.Forms.Padding(1, 4, 6, 2);
            this.TweeningPeriodLabel.Name = "TweeningPeriodLabel";
            this.TweeningPeriodLabel.Size = new System.Drawing.Size(37, 13);
            this.TweeningPeriodLabel.TabIndex = 23;
            this.TweeningPeriodLabel.Text = "Period";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningPeriodLabel, "Sinusoidal and modulo functions\r\nrestart after this many intervals.");
            // 
            // TweeningPeriodUpDown
            // 
            this.TweeningPeriodUpDown.Location = new System.Drawing.Point(44, 98);
            this.TweeningPeriodUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.TweeningPeriodUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TweeningPeriodUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TweeningPeriodUpDown.Name = "TweeningPeriodUpDown";
            this.TweeningPeriodUpDown.Size = new System.Drawing.Size(40, 20);
            this.TweeningPeriodUpDown.TabIndex = 7;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningPeriodUpDown, "Sinusoidal and modulo functions\r\nrestart after this many intervals.");
            this.TweeningPeriodUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TweeningPeriodUpDown.ValueChanged += new System.EventHandler(this.TweeningPeriodUpDown_ValueChanged);
            // 
            // TweeningOffsetLabel
            // 
            this.TweeningOffsetLabel.AutoSize = true;
            this.TweeningOffsetLabel.Location = new System.Drawing.Point(85, 100);
            this.TweeningOffsetLabel.Margin = new System.Windows.Forms.Padding(0, 4, 23, 2);
            this.TweeningOffsetLabel.Name = "TweeningOffsetLabel";
            this.TweeningOffsetLabel.Size = new System.Drawing.Size(35, 13);
            this.TweeningOffsetLabel.TabIndex = 24;
            this.TweeningOffsetLabel.Text = "Offset";
            this.AnimationEditorToolTip.SetToolTip(this.TweeningOffsetLabel, "Adjusts the starting point of a\r\nsinusoidal or modulo function,\r\nso the function" +
        " can begin at any\r\npoint of a period.");
            // 
            // TweeningOffsetUpDown
            // 
            this.TweeningOffsetUpDown.Location = new System.Drawing.Point(143, 98);
            this.TweeningOffsetUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.TweeningOffsetUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TweeningOffsetUpDown.Name = "TweeningOffsetUpDown";
            this.TweeningOffsetUpDown.Size = new System.Drawing.Size(40, 20);
            this.TweeningOffsetUpDown.TabIndex = 8;
            this.AnimationEditorToolTip.SetToolTip(this.TweeningOffsetUpDown, "Adjusts the starting point of a\r\nsinusoidal or modulo function,\r\nso the function" +
        " can begin at any\r\npoint of a period.");
            this.TweeningOffsetUpDown.ValueChanged += new System.EventHandler(this.TweeningOffsetUpDown_ValueChanged);
            // 
            // TweeningLabelFlowPanel
            // 
            this.TweeningLabelFlowPanel.Controls.Add(this.TweeningLabel);
            this.TweeningLabelFlowPanel.Controls.Add(this.AddTweenButton);
            this.TweeningLabelFlowPanel.Controls.Add(this.RemoveTweenButton);
            this.TweeningLabelFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.TweeningLabelFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TweeningLabelFlowPanel.Name = "TweeningLabelFlowPanel";
            this.TweeningLabelFlowPanel.Size = new System.Drawing.Size(200, 20);
            this.TweeningLabelFlowPanel.TabIndex = 26;
            // 
            // TweeningLabel
            // 
            this.TweeningLabel.AutoSize = true;
            this.TweeningLabel.Location = new System.Drawing.Point(3, 2);
            this.TweeningLabel.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.TweeningLabel.Name = "TweeningLabel";
            this.TweeningLabel.Size = new System.Drawing.Size(54, 13);
            this.TweeningLabel.TabIndex = 8;
            this.TweeningLabel.Text = "Tweening";
            // 
            // AddTweenButton
            // 
            this.AddTweenButton.Location = new System.Drawing.Point(60, 0);
            this.AddTweenButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.AddTweenButton.Name = "AddTweenButton";
            this.AddTweenButton.Size = new System.Drawing.Size(35, 20);
            this.AddTweenButton.TabIndex = 9;
            this.AddTweenButton.Text = "Add";
            this.AddTweenButton.UseVisualStyleBackColor = true;
            this.AddTweenButton.Click += new System.EventHandler(this.AddTweenButton_Click);
            // 
            // RemoveTweenButton
            // 
            this.RemoveTweenButton.Enabled = false;
            this.RemoveTweenButton.Location = new System.Drawing.Point(97, 0);
            this.RemoveTweenButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.RemoveTweenButton.Name = "RemoveTweenButton";
            this.RemoveTweenButton.Size = new System.Drawing.Size(56, 20);
            this.RemoveTweenButton.TabIndex = 10;
            this.RemoveTweenButton.Text = "Remove";
            this.RemoveTweenButton.UseVisualStyleBackColor = true;
            this.RemoveTweenButton.Click += new System.EventHandler(this.RemoveTweenButton_Click);
            // 
            // SoundsTable
            // 
            this.SoundsTable.ColumnCount = 1;
            this.SoundsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SoundsTable.Controls.Add(this.SoundAddFlowPanel, 0, 1);
            this.SoundsTable.Controls.Add(this.SoundsListView, 0, 2);
            this.SoundsTable.Controls.Add(this.SoundNameFlowPanel, 0, 0);
            this.SoundsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoundsTable.Location = new System.Drawing.Point(1, 1);
            this.SoundsTable.Margin = new System.Windows.Forms.Padding(0);
            this.SoundsTable.Name = "SoundsTable";
            this.SoundsTable.RowCount = 3;
            this.SoundsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SoundsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.SoundsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SoundsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SoundsTable.Size = new System.Drawing.Size(201, 157);
            this.SoundsTable.TabIndex = 2;
            // 
            // SoundAddFlowPanel
            // 
            this.SoundAddFlowPanel.Controls.Add(this.AddSoundButton);
            this.SoundAddFlowPanel.Controls.Add(this.RemoveSoundButton);
            this.SoundAddFlowPanel.Controls.Add(this.SoundTimeUpDown);
            this.SoundAddFlowPanel.Controls.Add(this.SoundOnCheckbox);
            this.SoundAddFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoundAddFlowPanel.Location = new System.Drawing.Point(0, 20);
            this.SoundAddFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SoundAddFlowPanel.Name = "SoundAddFlowPanel";
            this.SoundAddFlowPanel.Size = new System.Drawing.Size(201, 40);
            this.SoundAddFlowPanel.TabIndex = 3;
            // 
            // AddSoundButton
            // 
            this.AddSoundButton.Location = new System.Drawing.Point(3, 0);
            this.AddSoundButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AddSoundButton.Name = "AddSoundButton";
            this.AddSoundButton.Size = new System.Drawing.Size(35, 20);
            this.AddSoundButton.TabIndex = 1;
            this.AddSoundButton.Text = "Add";
            this.AddSoundButton.UseVisualStyleBackColor = true;
            this.AddSoundButton.Click += new System.EventHandler(this.AddSoundButton_Click);
            // 
            // RemoveSoundButton
            // 
            this.RemoveSoundButton.Location = new System.Drawing.Point(44, 0);
            this.RemoveSoundButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemoveSoundButton.Name = "RemoveSoundButton";
            this.RemoveSoundButton.Size = new System.Drawing.Size(56, 20);
            this.RemoveSoundButton.TabIndex = 2;
            this.RemoveSoundButton.Text = "Remove";
            this.RemoveSoundButton.UseVisualStyleBackColor = true;
            this.RemoveSoundButton.Click += new System.EventHandler(this.RemoveSoundButton_Click);
            // 
            // SoundTimeUpDown
            // 
            this.SoundTimeUpDown.Location = new System.Drawing.Point(106, 0);
            this.SoundTimeUpDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.SoundTimeUpDown.Name = "SoundTimeUpDown";
            this.SoundTimeUpDown.Size = new System.Drawing.Size(40, 20);
            this.SoundTimeUpDown.TabIndex = 3;
            this.AnimationEditorToolTip.SetToolTip(this.SoundTimeUpDown, "The tick of this frame\r\nto start this sound on.\r\n(should this be 0 index too ah" +
        "hh)");
            this.SoundTimeUpDown.ValueChanged += new System.EventHandler(this.SoundTimeUpDown_ValueChanged);
            // 
            // SoundOnCheckbox
            // 
            this.SoundOnCheckbox.AutoSize = true;
            this.SoundOnCheckbox.Checked = true;
            this.SoundOnCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SoundOnCheckbox.Location = new System.Drawing.Point(1, 23);
            this.SoundOnCheckbox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.SoundOnCheckbox.Name = "SoundOnCheckbox";
            this.SoundOnCheckbox.Size = new System.Drawing.Size(74, 17);
            this.SoundOnCheckbox.TabIndex = 4;
            this.SoundOnCheckbox.Text = "Sound On";
            this.SoundOnCheckbox.UseVisualStyleBackColor = true;
            this.SoundOnCheckbox.CheckedChanged += new System.EventHandler(this.SoundOnCheckbox_CheckedChanged);
            // 
            // SoundsListView
            // 
            this.SoundsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SoundFrameHeader,
            this.SoundNameHeader});
            this.SoundsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoundsListView.FullRowSelect = true;
            this.SoundsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SoundsListView.HideSelection = false;
            this.SoundsListView.Location = new System.Drawing.Point(3, 63);
            this.SoundsListView.MultiSelect = false;
            this.SoundsListView.Name = "SoundsListView";
            this.SoundsListView.Size = new System.Drawing.Size(195, 91);
            this.SoundsListView.TabIndex = 2;
            this.SoundsListView.UseCompatibleStateImageBehavior = false;
            this.SoundsListView.View = System.Windows.Forms.View.Details;
            this.SoundsListView.SelectedIndexChanged += new System.EventHandler(this.SoundsListView_SelectedIndexChanged);
            // 
            // SoundFrameHeader
            // 
            this.SoundFrameHeader.Text = "Frame";
            this.SoundFrameHeader.Width = 41;
            // 
            // SoundNameHeader
            // 
            this.SoundNameHeader.Text = "Name";
            this.SoundNameHeader.Width = 171;
            // 
            // SoundNameFlowPanel
            // 
            this.SoundNameFlowPanel.Controls.Add(this.SoundNameTextBox);
            this.SoundNameFlowPanel.Controls.Add(this.SoundNameBrowseButton);
            this.SoundNameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoundNameFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.SoundNameFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SoundNameFlowPanel.Name = "SoundNameFlowPanel";
            this.SoundNameFlowPanel.Size = new System.Drawing.Size(201, 20);
            this.SoundNameFlowPanel.TabIndex = 4;
            // 
            // SoundNameTextBox
            // 
            this.SoundNameTextBox.Location = new System.Drawing.Point(3, 0);
            this.SoundNameTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.SoundNameTextBox.Name = "SoundNameTextBox";
            this.SoundNameTextBox.Size = new System.Drawing.Size(127, 20);
            this.SoundNameTextBox.TabIndex = 4;
            this.SoundNameTextBox.TextChanged += new System.EventHandler(this.SoundNameTextBox_TextChanged);
            // 
            // SoundNameBrowseButton
            // 
            this.SoundNameBrowseButton.Location = new System.Drawing.Point(136, 0);
            this.SoundNameBrowseButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.SoundNameBrowseButton.Name = "SoundNameBrowseButton";
            this.SoundNameBrowseButton.Size = new System.Drawing.Size(60, 20);
            this.SoundNameBrowseButton.TabIndex = 5;
            this.SoundNameBrowseButton.Text = "Browse...";
            this.SoundNameBrowseButton.UseVisualStyleBackColor = true;
            this.SoundNameBrowseButton.Click += new System.EventHandler(this.SoundNameBrowseButton_Click);
            // 
            // ImageSettingsTable
            // 
            this.ImageSettingsTable.AutoSize = true;
            this.ImageSettingsTable.ColumnCount = 3;
            this.ImageSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ImageSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.ImageSettingsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.ImageSettingsTable.Controls.Add(this.ImageControlsFlowPanel2, 2, 0);
            this.ImageSettingsTable.Controls.Add(this.ImageListBox, 0, 0);
            this.ImageSettingsTable.Controls.Add(this.ImageControlsFlowPanel1, 1, 0);
            this.ImageSettingsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageSettingsTable.Location = new System.Drawing.Point(4, 473);
            this.ImageSettingsTable.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ImageSettingsTable.MinimumSize = new System.Drawing.Size(0, 101);
            this.ImageSettingsTable.Name = "ImageSettingsTable";
            this.ImageSettingsTable.RowCount = 1;
            this.ImageSettingsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ImageSettingsTable.Size = new System.Drawing.Size(526, 101);
            this.ImageSettingsTable.TabIndex = 1;
            // 
            // ImageControlsFlowPanel2
            // 
            this.ImageControlsFlowPanel2.AutoSize = true;
            this.ImageControlsFlowPanel2.Controls.Add(this.ParentUpDown);
            this.ImageControlsFlowPanel2.Controls.Add(this.ParentLabel);
            this.ImageControlsFlowPanel2.Controls.Add(this.FlippedCheckBox);
            this.ImageControlsFlowPanel2.Controls.Add(this.OpacityUpDown);
            this.ImageControlsFlowPanel2.Controls.Add(this.OpacityLabel);
            this.ImageControlsFlowPanel2.Controls.Add(this.BlendModeComboBox);
            this.ImageControlsFlowPanel2.Controls.Add(this.RotationUpDown);
            this.ImageControlsFlowPanel2.Controls.Add(this.RotationLabel);
            this.ImageControlsFlowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageControlsFlowPanel2.Location = new System.Drawing.Point(376, 2);
            this.ImageControlsFlowPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.ImageControlsFlowPanel2.Name = "ImageControlsFlowPanel2";
            this.ImageControlsFlowPanel2.Size = new System.Drawing.Size(148, 97);
            this.ImageControlsFlowPanel2.TabIndex = 2;
            // 
            // ParentUpDown
            // 
            this.ParentUpDown.Location = new System.Drawing.Point(0, 2);
            this.ParentUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.ParentUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ParentUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.ParentUpDown.Name = "ParentUpDown";
            this.ParentUpDown.Size = new System.Drawing.Size(40, 20);
            this.ParentUpDown.TabIndex = 14;
            this.AnimationEditorToolTip.SetToolTip(this.ParentUpDown, "Parent layer index.\r\nIf this layer has a parent, it\r\nwill follow the movement an" +
        "d\r\nrotatations of that parent.");
            this.ParentUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.ParentUpDown.ValueChanged += new System.EventHandler(this.ParentUpDown_ValueChanged);
            // 
            // ParentLabel
            // 
            this.ParentLabel.AutoSize = true;
            this.ParentLabel.Location = new System.Drawing.Point(43, 5);
            this.ParentLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ParentLabel.Name = "ParentLabel";
            this.ParentLabel.Size = new System.Drawing.Size(38, 13);
            this.ParentLabel.TabIndex = 15;
            this.ParentLabel.Text = "Parent";
            this.AnimationEditorToolTip.SetToolTip(this.ParentLabel, "Parent layer index.\r\nIf this layer has a parent, it\r\nwill follow the movement an" +
        "d\r\nrotatations of that parent.");
            // 
            // FlippedCheckBox
            // 
            this.FlippedCheckBox.AutoSize = true;
            this.FlippedCheckBox.Location = new System.Drawing.Point(95, 4);
            this.FlippedCheckBox.Margin = new System.Windows.Forms.Padding(14, 4, 0, 3);
            this.FlippedCheckBox.Name = "FlippedCheckBox";
            this.FlippedCheckBox.Size = new System.Drawing.Size(52, 17);
            this.FlippedCheckBox.TabIndex = 3;
            this.FlippedCheckBox.Text = "Mirror";
            this.AnimationEditorToolTip.SetToolTip(this.FlippedCheckBox, "If checked, the layer is\r\nflipped about its origin.");
            this.FlippedCheckBox.UseVisualStyleBackColor = true;
            this.FlippedCheckBox.CheckedChanged += new System.EventHandler(this.FlippedCheckBox_CheckedChanged);
            // 
            // OpacityUpDown
            // 
            this.OpacityUpDown.Location = new System.Drawing.Point(0, 26);
            this.OpacityUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.OpacityUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.OpacityUpDown.Name = "OpacityUpDown";
            this.OpacityUpDown.Size = new System.Drawing.Size(40, 20);
            this.OpacityUpDown.TabIndex = 6;
            this.AnimationEditorToolTip.SetToolTip(this.OpacityUpDown, "Opacity of the layer.\r\nDivided by 255 to get\r\na percent value.");
            this.OpacityUpDown.ValueChanged += new System.EventHandler(this.OpacityUpDown_ValueChanged);
            // 
            // OpacityLabel
            // 
            this.OpacityLabel.AutoSize = true;
            this.OpacityLabel.Location = new System.Drawing.Point(46, 29);
            this.OpacityLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.OpacityLabel.Name = "OpacityLabel";
            this.OpacityLabel.Size = new System.Drawing.Size(43, 13);
            this.OpacityLabel.TabIndex = 7;
            this.OpacityLabel.Text = "Opacity";
            this.AnimationEditorToolTip.SetToolTip(this.OpacityLabel, "Opacity of the layer.\r\nDivided by 255 to get\r\na percent value.");
            // 
            // BlendModeComboBox
            // 
            this.BlendModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BlendModeComboBox.FormattingEnabled = true;
            this.BlendModeComboBox.Items.AddRange(new object[] {
            "Normal",
            "Additive",
            "Distortion"});
            this.BlendModeComboBox.Location = new System.Drawing.Point(3, 49);
            this.BlendModeComboBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.BlendModeComboBox.Name = "BlendModeComboBox";
            this.BlendModeComboBox.Size = new System.Drawing.Size(112, 21);
            this.BlendModeComboBox.TabIndex = 8;
            this.BlendModeComboBox.SelectedIndexChanged += new System.EventHandler(this.BlendModeComboBox_SelectedIndexChanged);
            // 
            // RotationUpDown
            // 
            this.RotationUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.RotationUpDown.Location = new System.Drawing.Point(3, 74);
            this.RotationUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RotationUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.RotationUpDown.Minimum = new decimal(new int[] {
            3600,
            0,
            0,
            -2147483648});
            this.RotationUpDown.Name = "RotationUpDown";
            this.RotationUpDown.Size = new System.Drawing.Size(48, 20);
            this.RotationUpDown.TabIndex = 16;
            this.RotationUpDown.ValueChanged += new System.EventHandler(this.RotationUpDown_ValueChanged);
            // 
            // RotationLabel
            // 
            this.RotationLabel.AutoSize = true;
            this.RotationLabel.Location = new System.Drawing.Point(57, 77);
            this.RotationLabel.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(47, 13);
            this.RotationLabel.TabIndex = 17;
            this.RotationLabel.Text = "Rotation";
            // 
            // ImageListBox
            // 
            this.ImageListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageListBox.FormattingEnabled = true;
            this.ImageListBox.Location = new System.Drawing.Point(2, 2);
            this.ImageListBox.Margin = new System.Windows.Forms.Padding(2);
            this.ImageListBox.Name = "ImageListBox";
            this.ImageListBox.Size = new System.Drawing.Size(210, 97);
            this.ImageListBox.TabIndex = 0;
            this.ImageListBox.SelectedIndexChanged += new System.EventHandler(this.ImageListBox_SelectedIndexChanged);
            // 
            // ImageControlsFlowPanel1
            // 
            this.ImageControlsFlowPanel1.AutoSize = true;
            this.ImageControlsFlowPanel1.Controls.Add(this.LayerUpDown);
            this.ImageControlsFlowPanel1.Controls.Add(this.LayerLabel);
            this.ImageControlsFlowPanel1.Controls.Add(this.AddImageButton);
            this.ImageControlsFlowPanel1.Controls.Add(this.RemoveImageButton);
            this.ImageControlsFlowPanel1.Controls.Add(this.FrameIndexUpDown);
            this.ImageControlsFlowPanel1.Controls.Add(this.FrameIndexLabel);
            this.ImageControlsFlowPanel1.Controls.Add(this.UpperLayerCheckBox);
            this.ImageControlsFlowPanel1.Controls.Add(this.XPosUpDown);
            this.ImageControlsFlowPanel1.Controls.Add(this.XPosLabel);
            this.ImageControlsFlowPanel1.Controls.Add(this.YPosUpDown);
            this.ImageControlsFlowPanel1.Controls.Add(this.YPosLabel);
            this.ImageControlsFlowPanel1.Controls.Add(this.XScaleUpDown);
            this.ImageControlsFlowPanel1.Controls.Add(this.XScaleLabel);
            this.ImageControlsFlowPanel1.Controls.Add(this.YScaleUpDown);
            this.ImageControlsFlowPanel1.Controls.Add(this.YScaleLabel);
            this.ImageControlsFlowPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageControlsFlowPanel1.Location = new System.Drawing.Point(216, 2);
            this.ImageControlsFlowPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.ImageControlsFlowPanel1.Name = "ImageControlsFlowPanel1";
            this.ImageControlsFlowPanel1.Size = new System.Drawing.Size(156, 97);
            this.ImageControlsFlowPanel1.TabIndex = 1;
            // 
            // LayerUpDown
            // 
            this.LayerUpDown.Location = new System.Drawing.Point(0, 2);
            this.LayerUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.LayerUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LayerUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.LayerUpDown.Name = "LayerUpDown";
            this.LayerUpDown.Size = new System.Drawing.Size(18, 20);
            this.LayerUpDown.TabIndex = 1;
            this.LayerUpDown.ValueChanged += new System.EventHandler(this.LayerUpDown_ValueChanged);
            // 
            // LayerLabel
            // 
            this.LayerLabel.AutoSize = true;
            this.LayerLabel.Location = new System.Drawing.Point(18, 5);
            this.LayerLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.LayerLabel.Name = "LayerLabel";
            this.LayerLabel.Size = new System.Drawing.Size(33, 13);
            this.LayerLabel.TabIndex = 2;
            this.LayerLabel.Text = "Layer";
            // 
            // AddImageButton
            // 
            this.AddImageButton.Location = new System.Drawing.Point(51, 2);
            this.AddImageButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.AddImageButton.Name = "AddImageButton";
            this.AddImageButton.Size = new System.Drawing.Size(34, 20);
            this.AddImageButton.TabIndex = 3;
            this.AddImageButton.Text = "Add";
            this.AddImageButton.UseVisualStyleBackColor = true;
            this.AddImageButton.Click += new System.EventHandler(this.AddImageButton_Click);
            // 
            // RemoveImageButton
            // 
            this.RemoveImageButton.Enabled = false;
            this.RemoveImageButton.Location = new System.Drawing.Point(85, 2);
            this.RemoveImageButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.RemoveImageButton.Name = "RemoveImageButton";
            this.RemoveImageButton.Size = new System.Drawing.Size(55, 20);
            this.RemoveImageButton.TabIndex = 4;
            this.RemoveImageButton.Text = "Remove";
            this.RemoveImageButton.UseVisualStyleBackColor = true;
            this.RemoveImageButton.Click += new System.EventHandler(this.RemoveImageButton_Click);
            // 
            // FrameIndexUpDown
            // 
            this.FrameIndexUpDown.Location = new System.Drawing.Point(0, 26);
            this.FrameIndexUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.FrameIndexUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.FrameIndexUpDown.Name = "FrameIndexUpDown";
            this.FrameIndexUpDown.Size = new System.Drawing.Size(40, 20);
            this.FrameIndexUpDown.TabIndex = 5;
            this.AnimationEditorToolTip.SetToolTip(this.FrameIndexUpDown, "The spritesheet cell of this layer.");
            this.FrameIndexUpDown.ValueChanged += new System.EventHandler(this.FrameIndexUpDown_ValueChanged);
            // 
            // FrameIndexLabel
            // 
            this.FrameIndexLabel.AutoSize = true;
            this.FrameIndexLabel.Location = new System.Drawing.Point(40, 29);
            this.FrameIndexLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.FrameIndexLabel.Name = "FrameIndexLabel";
            this.FrameIndexLabel.Size = new System.Drawing.Size(53, 13);
            this.FrameIndexLabel.TabIndex = 6;
            this.FrameIndexLabel.Text = "Img Index";
            // 
            // UpperLayerCheckBox
            // 
            this.UpperLayerCheckBox.AutoSize = true;
            this.UpperLayerCheckBox.Location = new System.Drawing.Point(93, 28);
            this.UpperLayerCheckBox.Margin = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.UpperLayerCheckBox.Name = "UpperLayerCheckBox";
            this.UpperLayerCheckBox.Size = new System.Drawing.Size(55, 17);
            this.UpperLayerCheckBox.TabIndex = 13;
            this.UpperLayerCheckBox.Text = "Upper";
            this.AnimationEditorToolTip.SetToolTip(this.UpperLayerCheckBox, "Controls whether this layer\r\nis above or below the target.\r\nLargely does not app" +
        "ly to spells.");
            this.UpperLayerCheckBox.UseVisualStyleBackColor = true;
            this.UpperLayerCheckBox.CheckedChanged += new System.EventHandler(this.UpperLayerCheckBox_CheckedChanged);
            // 
            // XPosUpDown
            // 
            this.XPosUpDown.Increment = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.XPosUpDown.Location = new System.Drawing.Point(0, 50);
            this.XPosUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.XPosUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.XPosUpDown.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.XPosUpDown.Name = "XPosUpDown";
            this.XPosUpDown.Size = new System.Drawing.Size(40, 20);
            this.XPosUpDown.TabIndex = 7;
            this.XPosUpDown.ValueChanged += new System.EventHandler(this.XPosUpDown_ValueChanged);
            // 
            // XPosLabel
            // 
            this.XPosLabel.AutoSize = true;
            this.XPosLabel.Location = new System.Drawing.Point(46, 53);
            this.XPosLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.XPosLabel.Name = "XPosLabel";
            this.XPosLabel.Size = new System.Drawing.Size(14, 13);
            this.XPosLabel.TabIndex = 8;
            this.XPosLabel.Text = "X";
            // 
            // YPosUpDown
            // 
            this.YPosUpDown.Increment = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.YPosUpDown.Location = new System.Drawing.Point(66, 50);
            this.YPosUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.YPosUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.YPosUpDown.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.YPosUpDown.Name = "YPosUpDown";
            this.YPosUpDown.Size = new System.Drawing.Size(40, 20);
            this.YPosUpDown.TabIndex = 9;
            this.YPosUpDown.ValueChanged += new System.EventHandler(this.YPosUpDown_ValueChanged);
            // 
            // YPosLabel
            // 
            this.YPosLabel.AutoSize = true;
            this.YPosLabel.Location = new System.Drawing.Point(112, 53);
            this.YPosLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.YPosLabel.Name = "YPosLabel";
            this.YPosLabel.Size = new System.Drawing.Size(35, 13);
            this.YPosLabel.TabIndex = 10;
            this.YPosLabel.Text = "Y Loc";
            // 
            // XScaleUpDown
            // 
            this.XScaleUpDown.Location = new System.Drawing.Point(0, 74);
            this.XScaleUpDown.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.XScaleUpDown.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.XScaleUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.XScaleUpDown.Name = "XScaleUpDown";
            this.XScaleUpDown.Size = new System.Drawing.Size(40, 20);
            this.XScaleUpDown.TabIndex = 11;
            this.XScaleUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.XScaleUpDown.ValueChanged += new System.EventHandler(this.XScaleUpDown_ValueChanged);
            // 
            // XScaleLabel
            // 
            this.XScaleLabel.AutoSize = true;
            this.XScaleLabel.Location = new System.Drawing.Point(46, 77);
            this.XScaleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.XScaleLabel.Name = "XScaleLabel";
            this.XScaleLabel.Size = new System.Drawing.Size(14, 13);
            this.XScaleLabel.TabIndex = 12;
            this.XScaleLabel.Text = "X";
            // 
            // YScaleUpDown
            // 
            this.YScaleUpDown.Location = new System.Drawing.Point(66, 74);
            this.YScaleUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.YScaleUpDown.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.YScaleUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.YScaleUpDown.Name = "YScaleUpDown";
            this.YScaleUpDown.Size = new System.Drawing.Size(40, 20);
            this.YScaleUpDown.TabIndex = 12;
            this.YScaleUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.YScaleUpDown.ValueChanged += new System.EventHandler(this.YScaleUpDown_ValueChanged);
            // 
            // YScaleLabel
            // 
            this.YScaleLabel.AutoSize = true;
            this.YScaleLabel.Location = new System.Drawing.Point(112, 77);
            this.YScaleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.YScaleLabel.Name = "YScaleLabel";
            this.YScaleLabel.Size = new System.Drawing.Size(44, 13);
            this.YScaleLabel.TabIndex = 13;
            this.YScaleLabel.Text = "Y Scale";
            // 
            // AnimationControlsTable
            // 
            this.AnimationControlsTable.ColumnCount = 1;
            this.AnimationControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AnimationControlsTable.Controls.Add(this.PreviewListBox, 0, 8);
            this.AnimationControlsTable.Controls.Add(this.GraphicNameTextBox, 0, 1);
            this.AnimationControlsTable.Controls.Add(this.AnimationNameTextBox, 0, 0);
            this.AnimationControlsTable.Controls.Add(this.AnimationPreviewLabel, 0, 6);
            this.AnimationControlsTable.Controls.Add(this.AnimationLoopFlowPanel, 0, 2);
            this.AnimationControlsTable.Controls.Add(this.FramesListBox, 0, 4);
            this.AnimationControlsTable.Controls.Add(this.AnimationAddFramesFlowPanel, 0, 3);
            this.AnimationControlsTable.Controls.Add(this.flowLayoutPanel1, 0, 7);
            this.AnimationControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationControlsTable.Location = new System.Drawing.Point(160, 3);
            this.AnimationControlsTable.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.AnimationControlsTable.Name = "AnimationControlsTable";
            this.AnimationControlsTable.RowCount = 9;
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.AnimationControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.AnimationControlsTable.Size = new System.Drawing.Size(184, 575);
            this.AnimationControlsTable.TabIndex = 3;
            // 
            // PreviewListBox
            // 
            this.PreviewListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewListBox.FormattingEnabled = true;
            this.PreviewListBox.Location = new System.Drawing.Point(3, 495);
            this.PreviewListBox.Name = "PreviewListBox";
            this.PreviewListBox.Size = new System.Drawing.Size(178, 77);
            this.PreviewListBox.TabIndex = 9;
            // 
            // GraphicNameTextBox
            // 
            this.GraphicNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphicNameTextBox.Location = new System.Drawing.Point(3, 20);
            this.GraphicNameTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.GraphicNameTextBox.Name = "GraphicNameTextBox";
            this.GraphicNameTextBox.Size = new System.Drawing.Size(178, 20);
            this.GraphicNameTextBox.TabIndex = 7;
            this.GraphicNameTextBox.TextChanged += new System.EventHandler(this.GraphicNameTextBox_TextChanged);
            // 
            // AnimationNameTextBox
            // 
            this.AnimationNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationNameTextBox.Location = new System.Drawing.Point(3, 0);
            this.AnimationNameTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AnimationNameTextBox.Name = "AnimationNameTextBox";
            this.AnimationNameTextBox.Size = new System.Drawing.Size(178, 20);
            this.AnimationNameTextBox.TabIndex = 6;
            this.AnimationNameTextBox.TextChanged += new System.EventHandler(this.AnimationNameTextBox_TextChanged);
            // 
            // AnimationPreviewLabel
            // 
            this.AnimationPreviewLabel.AutoSize = true;
            this.AnimationPreviewLabel.Location = new System.Drawing.Point(3, 434);
            this.AnimationPreviewLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.AnimationPreviewLabel.Name = "AnimationPreviewLabel";
            this.AnimationPreviewLabel.Size = new System.Drawing.Size(99, 13);
            this.AnimationPreviewLabel.TabIndex = 7;
            this.AnimationPreviewLabel.Text = "Preview Animations";
            // 
            // AnimationLoopFlowPanel
            // 
            this.AnimationLoopFlowPanel.Controls.Add(this.LoopCheckBox);
            this.AnimationLoopFlowPanel.Controls.Add(this.InsertCheckBox);
            this.AnimationLoopFlowPanel.Location = new System.Drawing.Point(0, 40);
            this.AnimationLoopFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnimationLoopFlowPanel.Name = "AnimationLoopFlowPanel";
            this.AnimationLoopFlowPanel.Size = new System.Drawing.Size(160, 20);
            this.AnimationLoopFlowPanel.TabIndex = 5;
            // 
            // LoopCheckBox
            // 
            this.LoopCheckBox.AutoSize = true;
            this.LoopCheckBox.Location = new System.Drawing.Point(3, 3);
            this.LoopCheckBox.Name = "LoopCheckBox";
            this.LoopCheckBox.Size = new System.Drawing.Size(50, 17);
            this.LoopCheckBox.TabIndex = 2;
            this.LoopCheckBox.Text = "Loop";
            this.AnimationEditorToolTip.SetToolTip(this.LoopCheckBox, "If checked, this animation\r\nwill loop during a hit pause\r\ninstead of stopping a" +
        "t the\r\nlast frame.");
            this.LoopCheckBox.UseVisualStyleBackColor = true;
            this.LoopCheckBox.CheckedChanged += new System.EventHandler(this.LoopCheckBox_CheckedChanged);
            // 
            // InsertCheckBox
            // 
            this.InsertCheckBox.AutoSize = true;
            this.InsertCheckBox.Location = new System.Drawing.Point(59, 3);
            this.InsertCheckBox.Name = "InsertCheckBox";
            this.InsertCheckBox.Size = new System.Drawing.Size(58, 17);
            this.InsertCheckBox.TabIndex = 3;
            this.InsertCheckBox.Text = "Insert?";
            this.AnimationEditorToolTip.SetToolTip(this.InsertCheckBox, "When checked, new frames are\r\nadded after the current frame\r\ninstead of appended" +
        " to the end\r\nof the aniamtion.");
            this.InsertCheckBox.UseVisualStyleBackColor = true;
            // 
            // FramesListBox
            // 
            this.FramesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FramesListBox.FormattingEnabled = true;
            this.FramesListBox.Location = new System.Drawing.Point(3, 83);
            this.FramesListBox.Name = "FramesListBox";
            this.FramesListBox.Size = new System.Drawing.Size(178, 326);
            this.FramesListBox.TabIndex = 0;
            this.FramesListBox.SelectedIndexChanged += new System.EventHandler(this.FramesListBox_SelectedIndexChanged);
            // 
            // AnimationAddFramesFlowPanel
            // 
            this.AnimationAddFramesFlowPanel.Controls.Add(this.AddFrameButton);
            this.AnimationAddFramesFlowPanel.Controls.Add(this.RemoveFrameButton);
            this.AnimationAddFramesFlowPanel.Controls.Add(this.CopyFrameButton);
            this.AnimationAddFramesFlowPanel.Controls.Add(this.FrameUpDown);
            this.AnimationAddFramesFlowPanel.Location = new System.Drawing.Point(0, 60);
            this.AnimationAddFramesFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnimationAddFramesFlowPanel.Name = "AnimationAddFramesFlowPanel";
            this.AnimationAddFramesFlowPanel.Size = new System.Drawing.Size(160, 20);
            this.AnimationAddFramesFlowPanel.TabIndex = 2;
            // 
            // AddFrameButton
            // 
            this.AddFrameButton.Location = new System.Drawing.Point(1, 0);
            this.AddFrameButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.AddFrameButton.Name = "AddFrameButton";
            this.AddFrameButton.Size = new System.Drawing.Size(35, 20);
            this.AddFrameButton.TabIndex = 1;
            this.AddFrameButton.Text = "Add";
            this.AddFrameButton.UseVisualStyleBackColor = true;
            this.AddFrameButton.Click += new System.EventHandler(this.AddFrameButton_Click);
            // 
            // RemoveFrameButton
            // 
            this.RemoveFrameButton.Enabled = false;
            this.RemoveFrameButton.Location = new System.Drawing.Point(38, 0);
            this.RemoveFrameButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.RemoveFrameButton.Name = "RemoveFrameButton";
            this.RemoveFrameButton.Size = new System.Drawing.Size(56, 20);
            this.RemoveFrameButton.TabIndex = 2;
            this.RemoveFrameButton.Text = "Remove";
            this.RemoveFrameButton.UseVisualStyleBackColor = true;
            this.RemoveFrameButton.Click += new System.EventHandler(this.RemoveFrameButton_Click);
            // 
            // CopyFrameButton
            // 
            this.CopyFrameButton.Enabled = false;
            this.CopyFrameButton.Location = new System.Drawing.Point(96, 0);
            this.CopyFrameButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.CopyFrameButton.Name = "CopyFrameButton";
            this.CopyFrameButton.Size = new System.Drawing.Size(39, 20);
            this.CopyFrameButton.TabIndex = 4;
            this.CopyFrameButton.Text = "Copy";
            this.CopyFrameButton.UseVisualStyleBackColor = true;
            this.CopyFrameButton.Click += new System.EventHandler(this.CopyFrameButton_Click);
            // 
            // FrameUpDown
            // 
            this.FrameUpDown.Location = new System.Drawing.Point(137, 0);
            this.FrameUpDown.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.FrameUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrameUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.FrameUpDown.Name = "FrameUpDown";
            this.FrameUpDown.Size = new System.Drawing.Size(18, 20);
            this.FrameUpDown.TabIndex = 3;
            this.FrameUpDown.ValueChanged += new System.EventHandler(this.FrameUpDown_ValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.AddPreviewButton);
            this.flowLayoutPanel1.Controls.Add(this.RemovePreviewButton);
            this.flowLayoutPanel1.Controls.Add(this.PreviewHitUpDown);
            this.flowLayoutPanel1.Controls.Add(this.OwnSpritesheetCheckbox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 452);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(184, 40);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // AddPreviewButton
            // 
            this.AddPreviewButton.Location = new System.Drawing.Point(3, 0);
            this.AddPreviewButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AddPreviewButton.Name = "AddPreviewButton";
            this.AddPreviewButton.Size = new System.Drawing.Size(35, 20);
            this.AddPreviewButton.TabIndex = 1;
            this.AddPreviewButton.Text = "Add";
            this.AddPreviewButton.UseVisualStyleBackColor = true;
            this.AddPreviewButton.Click += new System.EventHandler(this.AddPreviewButton_Click);
            // 
            // RemovePreviewButton
            // 
            this.RemovePreviewButton.Enabled = false;
            this.RemovePreviewButton.Location = new System.Drawing.Point(44, 0);
            this.RemovePreviewButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemovePreviewButton.Name = "RemovePreviewButton";
            this.RemovePreviewButton.Size = new System.Drawing.Size(56, 20);
            this.RemovePreviewButton.TabIndex = 2;
            this.RemovePreviewButton.Text = "Remove";
            this.RemovePreviewButton.UseVisualStyleBackColor = true;
            this.RemovePreviewButton.Click += new System.EventHandler(this.RemovePreviewButton_Click);
            // 
            // PreviewHitUpDown
            // 
            this.PreviewHitUpDown.Location = new System.Drawing.Point(106, 0);
            this.PreviewHitUpDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PreviewHitUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PreviewHitUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.PreviewHitUpDown.Name = "PreviewHitUpDown";
            this.PreviewHitUpDown.Size = new System.Drawing.Size(40, 20);
            this.PreviewHitUpDown.TabIndex = 4;
            this.AnimationEditorToolTip.SetToolTip(this.PreviewHitUpDown, "The index of the animation to pause on,\r\nsimulating the pause when an attack hits" +
        ".");
            this.PreviewHitUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.PreviewHitUpDown.ValueChanged += new System.EventHandler(this.PreviewHitUpDown_ValueChanged);
            // 
            // OwnSpritesheetCheckbox
            // 
            this.OwnSpritesheetCheckbox.AutoSize = true;
            this.OwnSpritesheetCheckbox.Checked = true;
            this.OwnSpritesheetCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OwnSpritesheetCheckbox.Location = new System.Drawing.Point(1, 23);
            this.OwnSpritesheetCheckbox.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.OwnSpritesheetCheckbox.Name = "OwnSpritesheetCheckbox";
            this.OwnSpritesheetCheckbox.Size = new System.Drawing.Size(132, 17);
            this.OwnSpritesheetCheckbox.TabIndex = 5;
            this.OwnSpritesheetCheckbox.Text = "Use Own Spritesheet?";
            this.OwnSpritesheetCheckbox.UseVisualStyleBackColor = true;
            this.OwnSpritesheetCheckbox.CheckedChanged += new System.EventHandler(this.OwnSpritesheetCheckbox_CheckedChanged);
            // 
            // AnimationTable
            // 
            this.AnimationTable.ColumnCount = 1;
            this.AnimationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AnimationTable.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.AnimationTable.Controls.Add(this.GroupNameTextBox, 0, 0);
            this.AnimationTable.Controls.Add(this.AnimationCountButton, 0, 3);
            this.AnimationTable.Controls.Add(this.splitContainer1, 0, 2);
            this.AnimationTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationTable.Location = new System.Drawing.Point(0, 3);
            this.AnimationTable.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.AnimationTable.Name = "AnimationTable";
            this.AnimationTable.RowCount = 4;
            this.AnimationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AnimationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.AnimationTable.Size = new System.Drawing.Size(160, 575);
            this.AnimationTable.TabIndex = 14;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.AddGroupButton);
            this.flowLayoutPanel2.Controls.Add(this.RemoveGroupButton);
            this.flowLayoutPanel2.Controls.Add(this.GroupUpDown);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(160, 20);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // AddGroupButton
            // 
            this.AddGroupButton.Location = new System.Drawing.Point(1, 0);
            this.AddGroupButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.AddGroupButton.Name = "AddGroupButton";
            this.AddGroupButton.Size = new System.Drawing.Size(35, 20);
            this.AddGroupButton.TabIndex = 1;
            this.AddGroupButton.Text = "Add";
            this.AddGroupButton.UseVisualStyleBackColor = true;
            this.AddGroupButton.Click += new System.EventHandler(this.AddGroupButton_Click);
            // 
            // RemoveGroupButton
            // 
            this.RemoveGroupButton.Location = new System.Drawing.Point(38, 0);
            this.RemoveGroupButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.RemoveGroupButton.Name = "RemoveGroupButton";
            this.RemoveGroupButton.Size = new System.Drawing.Size(56, 20);
            this.RemoveGroupButton.TabIndex = 2;
            this.RemoveGroupButton.Text = "Remove";
            this.RemoveGroupButton.UseVisualStyleBackColor = true;
            this.RemoveGroupButton.Click += new System.EventHandler(this.RemoveGroupButton_Click);
            // 
            // GroupUpDown
            // 
            this.GroupUpDown.Location = new System.Drawing.Point(96, 0);
            this.GroupUpDown.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.GroupUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GroupUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.GroupUpDown.Name = "GroupUpDown";
            this.GroupUpDown.Size = new System.Drawing.Size(18, 20);
            this.GroupUpDown.TabIndex = 3;
            this.GroupUpDown.ValueChanged += new System.EventHandler(this.GroupUpDown_ValueChanged);
            // 
            // GroupNameTextBox
            // 
            this.GroupNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupNameTextBox.Location = new System.Drawing.Point(3, 0);
            this.GroupNameTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.GroupNameTextBox.Name = "GroupNameTextBox";
            this.GroupNameTextBox.Size = new System.Drawing.Size(154, 20);
            this.GroupNameTextBox.TabIndex = 7;
            this.GroupNameTextBox.TextChanged += new System.EventHandler(this.GroupNameTextBox_TextChanged);
            // 
            // AnimationCountButton
            // 
            this.AnimationCountButton.Location = new System.Drawing.Point(1, 555);
            this.AnimationCountButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.AnimationCountButton.Name = "AnimationCountButton";
            this.AnimationCountButton.Size = new System.Drawing.Size(127, 20);
            this.AnimationCountButton.TabIndex = 1;
            this.AnimationCountButton.Text = "Set Animation Count...";
            this.AnimationCountButton.UseVisualStyleBackColor = true;
            this.AnimationCountButton.Click += new System.EventHandler(this.AnimationCountButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GroupListBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.AnimationListBox);
            this.splitContainer1.Size = new System.Drawing.Size(160, 515);
            this.splitContainer1.SplitterDistance = 238;
            this.splitContainer1.TabIndex = 10;
            // 
            // GroupListBox
            // 
            this.GroupListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupListBox.FormattingEnabled = true;
            this.GroupListBox.Location = new System.Drawing.Point(0, 0);
            this.GroupListBox.Name = "GroupListBox";
            this.GroupListBox.Size = new System.Drawing.Size(160, 238);
            this.GroupListBox.TabIndex = 9;
            this.GroupListBox.SelectedIndexChanged += new System.EventHandler(this.GroupListBox_SelectedIndexChanged);
            // 
            // AnimationListBox
            // 
            this.AnimationListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationListBox.FormattingEnabled = true;
            this.AnimationListBox.Location = new System.Drawing.Point(0, 0);
            this.AnimationListBox.Name = "AnimationListBox";
            this.AnimationListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.AnimationListBox.Size = new System.Drawing.Size(160, 273);
            this.AnimationListBox.TabIndex = 0;
            this.AnimationListBox.SelectedIndexChanged += new System.EventHandler(this.AnimationListBox_SelectedIndexChanged);
            // 
            // AnimatorMenuStrip
            // 
            this.AnimatorMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenu,
            this.ModifyToolStripMenu});
            this.AnimatorMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.AnimatorMenuStrip.Name = "AnimatorMenuStrip";
            this.AnimatorMenuStrip.Size = new System.Drawing.Size(884, 24);
            this.AnimatorMenuStrip.TabIndex = 1;
            this.AnimatorMenuStrip.Text = "menuStrip1";
            // 
            // FileToolStripMenu
            // 
            this.FileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_SaveToolStripItem,
            this.toolStripMenuItem1,
            this.File_ImportAnimationTimingsToolStripItem,
            this.File_ExportImageSeriesToolStripItem,
            this.File_ExportHQImageSeriesToolStripItem});
            this.FileToolStripMenu.Name = "FileToolStripMenu";
            this.FileToolStripMenu.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenu.Text = "File";
            this.FileToolStripMenu.Click += new System.EventHandler(this.FileToolStripMenu_Click);
            // 
            // File_SaveToolStripItem
            // 
            this.File_SaveToolStripItem.Name = "File_SaveToolStripItem";
            this.File_SaveToolStripItem.Size = new System.Drawing.Size(223, 22);
            this.File_SaveToolStripItem.Text = "Save";
            this.File_SaveToolStripItem.Click += new System.EventHandler(this.File_SaveToolStripItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 6);
            // 
            // File_ImportAnimationTimingsToolStripItem
            // 
            this.File_ImportAnimationTimingsToolStripItem.Name = "File_ImportAnimationTimingsToolStripItem";
            this.File_ImportAnimationTimingsToolStripItem.Size = new System.Drawing.Size(223, 22);
            this.File_ImportAnimationTimingsToolStripItem.Text = "Import Animation Timings...";
            this.File_ImportAnimationTimingsToolStripItem.Click += new System.EventHandler(this.File_ImportAnimationTimingsToolStripItem_Click);
            // 
            // File_ExportImageSeriesToolStripItem
            // 
            this.File_ExportImageSeriesToolStripItem.Name = "File_ExportImageSeriesToolStripItem";
            this.File_ExportImageSeriesToolStripItem.Size = new System.Drawing.Size(223, 22);
            this.File_ExportImageSeriesToolStripItem.Text = "Export Image Series...";
            this.File_ExportImageSeriesToolStripItem.Click += new System.EventHandler(this.File_ExportImageSeriesToolStripItem_Click);
            // 
            // File_ExportHQImageSeriesToolStripItem
            // 
            this.File_ExportHQImageSeriesToolStripItem.Name = "File_ExportHQImageSeriesToolStripItem";
            this.File_ExportHQImageSeriesToolStripItem.Size = new System.Drawing.Size(223, 22);
            this.File_ExportHQImageSeriesToolStripItem.Text = "Export HQ Image Series...";
            this.File_ExportHQImageSeriesToolStripItem.Click += new System.EventHandler(this.File_ExportHQImageSeriesToolStripItem_Click);
            // 
            // ModifyToolStripMenu
            // 
            this.ModifyToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Modify_CopyAndAdvanceFrameToolStripItem,
            this.Modify_BatchProcessToolStripItem});
            this.ModifyToolStripMenu.Name = "ModifyToolStripMenu";
            this.ModifyToolStripMenu.Size = new System.Drawing.Size(57, 20);
            this.ModifyToolStripMenu.Text = "Modify";
            // 
            // Modify_CopyAndAdvanceFrameToolStripItem
            // 
            this.Modify_CopyAndAdvanceFrameToolStripItem.Name = "Modify_CopyAndAdvanceFrameToolStripItem";
            this.Modify_CopyAndAdvanceFrameToolStripItem.ShortcutKeyDisplayString = "Ctrl + Alt + PgDown";
            this.Modify_CopyAndAdvanceFrameToolStripItem.Size = new System.Drawing.Size(324, 22);
            this.Modify_CopyAndAdvanceFrameToolStripItem.Text = "Copy and Advance Frame";
            this.Modify_CopyAndAdvanceFrameToolStripItem.Click += new System.EventHandler(this.Modify_CopyAndAdvanceFrameToolStripItem_Click);
            // 
            // Modify_BatchProcessToolStripItem
            // 
            this.Modify_BatchProcessToolStripItem.Name = "Modify_BatchProcessToolStripItem";
            this.Modify_BatchProcessToolStripItem.Size = new System.Drawing.Size(324, 22);
            this.Modify_BatchProcessToolStripItem.Text = "Batch Process";
            this.Modify_BatchProcessToolStripItem.Click += new System.EventHandler(this.Modify_BatchProcessToolStripItem_Click);
            // 
            // AnimationContextMenu
            // 
            this.AnimationContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnimationContext_CopyMenuItem,
            this.AnimationContext_PasteMenuItem,
            this.AnimationContext_ClearMenuItem});
            this.AnimationContextMenu.Name = "AnimationContextMenu";
            this.AnimationContextMenu.Size = new System.Drawing.Size(103, 70);
            // 
            // AnimationContext_CopyMenuItem
            // 
            this.AnimationContext_CopyMenuItem.Name = "AnimationContext_CopyMenuItem";
            this.AnimationContext_CopyMenuItem.Size = new System.Drawing.Size(102, 22);
            this.AnimationContext_CopyMenuItem.Text = "Copy";
            this.AnimationContext_CopyMenuItem.Click += new System.EventHandler(this.AnimationContext_CopyMenuItem_Click);
            // 
            // AnimationContext_PasteMenuItem
            // 
            this.AnimationContext_PasteMenuItem.Name = "AnimationContext_PasteMenuItem";
            this.AnimationContext_PasteMenuItem.Size = new System.Drawing.Size(102, 22);
            this.AnimationContext_PasteMenuItem.Text = "Paste";
            this.AnimationContext_PasteMenuItem.Click += new System.EventHandler(this.AnimationContext_PasteMenuItem_Click);
            // 
            // AnimationContext_ClearMenuItem
            // 
            this.AnimationContext_ClearMenuItem.Name = "AnimationContext_ClearMenuItem";
            this.AnimationContext_ClearMenuItem.Size = new System.Drawing.Size(102, 22);
            this.AnimationContext_ClearMenuItem.Text = "Clear";
            this.AnimationContext_ClearMenuItem.Click += new System.EventHandler(this.AnimationContext_ClearMenuItem_Click);
            // 
            // ExportImagesFileDialog
            // 
            this.ExportImagesFileDialog.Filter = "Txt files|*.txt";
            // 
            // SoundNameBrowseDialog
            // 
            this.SoundNameBrowseDialog.Filter = "Ogg Vorbis Audio|*.ogg";
            this.SoundNameBrowseDialog.Title = "Select Sound File";
            // 
            // AnimationFramesOpenDialog
            // 
            this.AnimationFramesOpenDialog.Filter = "Animated Gif|*.gif|Image Sequence|*.png;*.gif;*.bmp";
            // 
            // TactileAnimatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 602);
            this.Controls.Add(this.MainTable);
            this.Controls.Add(this.AnimatorMenuStrip);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 640);
            this.Name = "TactileAnimatorForm";
            this.Text = "Tactile Animator";
            this.MainTable.ResumeLayout(false);
            this.ControlsTable.ResumeLayout(false);
            this.FrameTable.ResumeLayout(false);
            this.ImageTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CurrentFramePictureBox)).EndInit();
            this.ImageControlsFlowPanel.ResumeLayout(false);
            this.ImageControlsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
            this.FrameControlsTable.ResumeLayout(false);
            this.FrameSettingsTable.ResumeLayout(false);
            this.PanFlowPanel.ResumeLayout(false);
            this.PanFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanTimeUpDown)).EndInit();
            this.FlashFlowPanel.ResumeLayout(false);
            this.FlashFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlashTimeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlashDurationUpDown)).EndInit();
            this.FrameTimeFlowPanel.ResumeLayout(false);
            this.FrameTimeFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameTimeUpDown)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.TweeningControlsFlowPanel.ResumeLayout(false);
            this.TweeningControlsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningLayerUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningStartUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningEndUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningIntervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningMagnitudeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningPeriodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TweeningOffsetUpDown)).EndInit();
            this.TweeningLabelFlowPanel.ResumeLayout(false);
            this.TweeningLabelFlowPanel.PerformLayout();
            this.SoundsTable.ResumeLayout(false);
            this.SoundAddFlowPanel.ResumeLayout(false);
            this.SoundAddFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SoundTimeUpDown)).EndInit();
            this.SoundNameFlowPanel.ResumeLayout(false);
            this.SoundNameFlowPanel.PerformLayout();
            this.ImageSettingsTable.ResumeLayout(false);
            this.ImageControlsFlowPanel2.ResumeLayout(false);
            this.ImageControlsFlowPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpacityUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationUpDown)).EndInit();
            this.ImageControlsFlowPanel1.ResumeLayout(false);
            this.ImageControlsFlowPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayerUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrameIndexUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPosUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YPosUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XScaleUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YScaleUpDown)).EndInit();
            this.AnimationControlsTable.ResumeLayout(false);
            this.AnimationControlsTable.PerformLayout();
            this.AnimationLoopFlowPanel.ResumeLayout(false);
            this.AnimationLoopFlowPanel.PerformLayout();
            this.AnimationAddFramesFlowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrameUpDown)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewHitUpDown)).EndInit();
            this.AnimationTable.ResumeLayout(false);
            this.AnimationTable.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupUpDown)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.AnimatorMenuStrip.ResumeLayout(false);
            this.AnimatorMenuStrip.PerformLayout();
            this.AnimationContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.TableLayoutPanel ControlsTable;
        private System.Windows.Forms.TableLayoutPanel FrameTable;
        private System.Windows.Forms.TableLayoutPanel ImageTable;
        private System.Windows.Forms.PictureBox CurrentFramePictureBox;
        private System.Windows.Forms.FlowLayoutPanel ImageControlsFlowPanel;
        private System.Windows.Forms.CheckBox RangedCheckBox;
        private System.Windows.Forms.CheckBox SpellCheckBox;
        private System.Windows.Forms.CheckBox AvoidCheckBox;
        private System.Windows.Forms.CheckBox ShowHudCheckBox;
        private System.Windows.Forms.ComboBox PlaybackSpeedComboBox;
        private System.Windows.Forms.Button PlayButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.CheckBox RepeatCheckBox;
        private System.Windows.Forms.CheckBox HighQualityPreview;
        private System.Windows.Forms.PictureBox PreviewPictureBox;
        private System.Windows.Forms.TableLayoutPanel FrameControlsTable;
        private System.Windows.Forms.TableLayoutPanel FrameSettingsTable;
        private System.Windows.Forms.FlowLayoutPanel PanFlowPanel;
        private System.Windows.Forms.Label PanLabel;
        private System.Windows.Forms.NumericUpDown PanTimeUpDown;
        private System.Windows.Forms.FlowLayoutPanel FlashFlowPanel;
        private System.Windows.Forms.Label FlashLabel;
        private System.Windows.Forms.NumericUpDown FlashTimeUpDown;
        private System.Windows.Forms.NumericUpDown FlashDurationUpDown;
        private System.Windows.Forms.FlowLayoutPanel FrameTimeFlowPanel;
        private System.Windows.Forms.Label FrameTimeLabel;
        private System.Windows.Forms.NumericUpDown FrameTimeUpDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListBox TweeningListBox;
        private System.Windows.Forms.FlowLayoutPanel TweeningControlsFlowPanel;
        private System.Windows.Forms.Label TweeningLayerLabel;
        private System.Windows.Forms.NumericUpDown TweeningLayerUpDown;
        private System.Windows.Forms.ComboBox TweeningTypeComboBox;
        private System.Windows.Forms.Label TweeningStartLabel;
        private System.Windows.Forms.NumericUpDown TweeningStartUpDown;
        private System.Windows.Forms.Label TweeningEndLabel;
        private System.Windows.Forms.NumericUpDown TweeningEndUpDown;
        private System.Windows.Forms.ComboBox TweeningFunctionComboBox;
        private System.Windows.Forms.ComboBox TweeningIntervalComboBox;
        private System.Windows.Forms.Label TweeningIntervalLabel;
        private System.Windows.Forms.NumericUpDown TweeningIntervalUpDown;
        private System.Windows.Forms.Label TweeningMagnitudeLabel;
        private System.Windows.Forms.NumericUpDown TweeningMagnitudeUpDown;
        private System.Windows.Forms.Label TweeningPeriodLabel;
        private System.Windows.Forms.NumericUpDown TweeningPeriodUpDown;
        private System.Windows.Forms.Label TweeningOffsetLabel;
        private System.Windows.Forms.NumericUpDown TweeningOffsetUpDown;
        private System.Windows.Forms.FlowLayoutPanel TweeningLabelFlowPanel;
        private System.Windows.Forms.Label TweeningLabel;
        private System.Windows.Forms.Button AddTweenButton;
        private System.Windows.Forms.Button RemoveTweenButton;
        private System.Windows.Forms.TableLayoutPanel SoundsTable;
        private System.Windows.Forms.FlowLayoutPanel SoundAddFlowPanel;
        private System.Windows.Forms.Button AddSoundButton;
        private System.Windows.Forms.Button RemoveSoundButton;
        private System.Windows.Forms.NumericUpDown SoundTimeUpDown;
        private System.Windows.Forms.CheckBox SoundOnCheckbox;
        private System.Windows.Forms.ListView SoundsListView;
        private System.Windows.Forms.ColumnHeader SoundFrameHeader;
        private System.Windows.Forms.ColumnHeader SoundNameHeader;
        private System.Windows.Forms.FlowLayoutPanel SoundNameFlowPanel;
        private System.Windows.Forms.TextBox SoundNameTextBox;
        private System.Windows.Forms.Button SoundNameBrowseButton;
        private System.Windows.Forms.TableLayoutPanel ImageSettingsTable;
        private System.Windows.Forms.FlowLayoutPanel ImageControlsFlowPanel2;
        private System.Windows.Forms.NumericUpDown ParentUpDown;
        private System.Windows.Forms.Label ParentLabel;
        private System.Windows.Forms.CheckBox FlippedCheckBox;
        private System.Windows.Forms.NumericUpDown OpacityUpDown;
        private System.Windows.Forms.Label OpacityLabel;
        private System.Windows.Forms.ComboBox BlendModeComboBox;
        private System.Windows.Forms.NumericUpDown RotationUpDown;
        private System.Windows.Forms.Label RotationLabel;
        private System.Windows.Forms.ListBox ImageListBox;
        private System.Windows.Forms.FlowLayoutPanel ImageControlsFlowPanel1;
        private System.Windows.Forms.NumericUpDown LayerUpDown;
        private System.Windows.Forms.Label LayerLabel;
        private System.Windows.Forms.Button AddImageButton;
        private System.Windows.Forms.Button RemoveImageButton;
        private System.Windows.Forms.NumericUpDown FrameIndexUpDown;
        private System.Windows.Forms.Label FrameIndexLabel;
        private System.Windows.Forms.CheckBox UpperLayerCheckBox;
        private System.Windows.Forms.NumericUpDown XPosUpDown;
        private System.Windows.Forms.Label XPosLabel;
        private System.Windows.Forms.NumericUpDown YPosUpDown;
        private System.Windows.Forms.Label YPosLabel;
        private System.Windows.Forms.NumericUpDown XScaleUpDown;
        private System.Windows.Forms.Label XScaleLabel;
        private System.Windows.Forms.NumericUpDown YScaleUpDown;
        private System.Windows.Forms.Label YScaleLabel;
        private System.Windows.Forms.TableLayoutPanel AnimationControlsTable;
        private System.Windows.Forms.ListBox PreviewListBox;
        private System.Windows.Forms.TextBox GraphicNameTextBox;
        private System.Windows.Forms.TextBox AnimationNameTextBox;
        private System.Windows.Forms.Label AnimationPreviewLabel;
        private System.Windows.Forms.FlowLayoutPanel AnimationLoopFlowPanel;
        private System.Windows.Forms.CheckBox LoopCheckBox;
        private System.Windows.Forms.CheckBox InsertCheckBox;
        private System.Windows.Forms.ListBox FramesListBox;
        private System.Windows.Forms.FlowLayoutPanel AnimationAddFramesFlowPanel;
        private System.Windows.Forms.Button AddFrameButton;
        private System.Windows.Forms.Button RemoveFrameButton;
        private System.Windows.Forms.Button CopyFrameButton;
        private System.Windows.Forms.NumericUpDown FrameUpDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button AddPreviewButton;
        private System.Windows.Forms.Button RemovePreviewButton;
        private System.Windows.Forms.NumericUpDown PreviewHitUpDown;
        private System.Windows.Forms.CheckBox OwnSpritesheetCheckbox;
        private System.Windows.Forms.TableLayoutPanel AnimationTable;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button AddGroupButton;
        private System.Windows.Forms.Button RemoveGroupButton;
        private System.Windows.Forms.NumericUpDown GroupUpDown;
        private System.Windows.Forms.TextBox GroupNameTextBox;
        private System.Windows.Forms.Button AnimationCountButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox GroupListBox;
        private System.Windows.Forms.ListBox AnimationListBox;
        private System.Windows.Forms.MenuStrip AnimatorMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem File_SaveToolStripItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem File_ImportAnimationTimingsToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem File_ExportImageSeriesToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem File_ExportHQImageSeriesToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem ModifyToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem Modify_CopyAndAdvanceFrameToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem Modify_BatchProcessToolStripItem;
        private System.Windows.Forms.ContextMenuStrip AnimationContextMenu;
        private System.Windows.Forms.ToolStripMenuItem AnimationContext_CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AnimationContext_PasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AnimationContext_ClearMenuItem;
        private System.Windows.Forms.SaveFileDialog ExportImagesFileDialog;
        private System.Windows.Forms.OpenFileDialog SoundNameBrowseDialog;
        private System.Windows.Forms.ToolTip AnimationEditorToolTip;
        private System.Windows.Forms.OpenFileDialog AnimationFramesOpenDialog;
    }
}
