using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

using TactileCoreEditor.Interfaces;
using TactileLibrary;

namespace TactileCoreEditor.TactileTilesetEditor
{
    partial class TactileTilesetEditor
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
            this.components = new System.ComponentModel.Container();
            this.MainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ControlsTableColumns = new System.Windows.Forms.TableLayoutPanel();
            this.RightControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.AutotileRectangleFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AutotileXLabel = new System.Windows.Forms.Label();
            this.AutotileYLabel = new System.Windows.Forms.Label();
            this.AutotileWidthLabel = new System.Windows.Forms.Label();
            this.AutotileHeightLabel = new System.Windows.Forms.Label();
            this.AutotileXSpinner = new System.Windows.Forms.NumericUpDown();
            this.AutotileYSpinner = new System.Windows.Forms.NumericUpDown();
            this.AutotileWidthSpinner = new System.Windows.Forms.NumericUpDown();
            this.AutotileHeightSpinner = new System.Windows.Forms.NumericUpDown();
            this.AutotileListBox = new System.Windows.Forms.ListBox();
            this.AutotileNameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.AutotileNameTextBox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.AddAutotileButton = new System.Windows.Forms.Button();
            this.RemoveAutotileButton = new System.Windows.Forms.Button();
            this.LeftControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.NameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameText = new System.Windows.Forms.TextBox();
            this.IdFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.IdLabel = new System.Windows.Forms.Label();
            this.IdSpinner = new System.Windows.Forms.NumericUpDown();
            this.BattlebackSuffixFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.BattlebackSuffixLabel = new System.Windows.Forms.Label();
            this.BattlebackSuffixTextBox = new System.Windows.Forms.TextBox();
            this.FilenameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FilenameLabel = new System.Windows.Forms.Label();
            this.FilenameTextBox = new System.Windows.Forms.TextBox();
            this.EditTilesetFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EditTerrainButton = new System.Windows.Forms.Button();
            this.EditPillageButton = new System.Windows.Forms.Button();
            this.TilesetListPanel = new System.Windows.Forms.Panel();
            this.TilesetListBox = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ProgramControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.AddRemoveFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddTilesetButton = new System.Windows.Forms.Button();
            this.TilesetSelectSpinner = new System.Windows.Forms.NumericUpDown();
            this.RemoveTilesetButton = new System.Windows.Forms.Button();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.TilesetContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TilesetContext_CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TilesetContext_PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TilesetContext_ClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTableLayout.SuspendLayout();
            this.ControlsTableColumns.SuspendLayout();
            this.RightControlColumn.SuspendLayout();
            this.AutotileRectangleFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileXSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileYSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileWidthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileHeightSpinner)).BeginInit();
            this.AutotileNameFlowPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.LeftControlColumn.SuspendLayout();
            this.NameFlowPanel.SuspendLayout();
            this.IdFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdSpinner)).BeginInit();
            this.BattlebackSuffixFlowPanel.SuspendLayout();
            this.FilenameFlowPanel.SuspendLayout();
            this.EditTilesetFlowPanel.SuspendLayout();
            this.TilesetListPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ProgramControlsFlowPanel.SuspendLayout();
            this.AddRemoveFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TilesetSelectSpinner)).BeginInit();
            this.TilesetContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTableLayout
            // 
            this.MainTableLayout.ColumnCount = 1;
            this.MainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayout.Controls.Add(this.ControlsTableColumns, 0, 0);
            this.MainTableLayout.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.MainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayout.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayout.Name = "MainTableLayout";
            this.MainTableLayout.RowCount = 2;
            this.MainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.MainTableLayout.Size = new System.Drawing.Size(784, 560);
            this.MainTableLayout.TabIndex = 0;
            // 
            // ControlsTableColumns
            // 
            this.ControlsTableColumns.ColumnCount = 3;
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 292F));
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ControlsTableColumns.Controls.Add(this.RightControlColumn, 2, 0);
            this.ControlsTableColumns.Controls.Add(this.LeftControlColumn, 1, 0);
            this.ControlsTableColumns.Controls.Add(this.TilesetListPanel, 0, 0);
            this.ControlsTableColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsTableColumns.Location = new System.Drawing.Point(3, 3);
            this.ControlsTableColumns.Name = "ControlsTableColumns";
            this.ControlsTableColumns.RowCount = 1;
            this.ControlsTableColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTableColumns.Size = new System.Drawing.Size(778, 474);
            this.ControlsTableColumns.TabIndex = 0;
            // 
            // RightControlColumn
            // 
            this.RightControlColumn.ColumnCount = 1;
            this.RightControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightControlColumn.Controls.Add(this.AutotileRectangleFlowPanel, 0, 3);
            this.RightControlColumn.Controls.Add(this.AutotileListBox, 0, 0);
            this.RightControlColumn.Controls.Add(this.AutotileNameFlowPanel, 0, 2);
            this.RightControlColumn.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.RightControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightControlColumn.Location = new System.Drawing.Point(455, 3);
            this.RightControlColumn.Name = "RightControlColumn";
            this.RightControlColumn.RowCount = 4;
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.RightControlColumn.Size = new System.Drawing.Size(320, 468);
            this.RightControlColumn.TabIndex = 1;
            // 
            // AutotileRectangleFlowPanel
            // 
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileXLabel);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileYLabel);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileWidthLabel);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileHeightLabel);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileXSpinner);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileYSpinner);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileWidthSpinner);
            this.AutotileRectangleFlowPanel.Controls.Add(this.AutotileHeightSpinner);
            this.AutotileRectangleFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutotileRectangleFlowPanel.Location = new System.Drawing.Point(0, 204);
            this.AutotileRectangleFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AutotileRectangleFlowPanel.Name = "AutotileRectangleFlowPanel";
            this.AutotileRectangleFlowPanel.Size = new System.Drawing.Size(320, 264);
            this.AutotileRectangleFlowPanel.TabIndex = 3;
            // 
            // AutotileXLabel
            // 
            this.AutotileXLabel.AutoSize = true;
            this.AutotileXLabel.Location = new System.Drawing.Point(3, 3);
            this.AutotileXLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AutotileXLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileXLabel.Name = "AutotileXLabel";
            this.AutotileXLabel.Size = new System.Drawing.Size(40, 13);
            this.AutotileXLabel.TabIndex = 0;
            this.AutotileXLabel.Text = "X";
            // 
            // AutotileYLabel
            // 
            this.AutotileYLabel.AutoSize = true;
            this.AutotileYLabel.Location = new System.Drawing.Point(49, 3);
            this.AutotileYLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AutotileYLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileYLabel.Name = "AutotileYLabel";
            this.AutotileYLabel.Size = new System.Drawing.Size(40, 13);
            this.AutotileYLabel.TabIndex = 1;
            this.AutotileYLabel.Text = "Y";
            // 
            // AutotileWidthLabel
            // 
            this.AutotileWidthLabel.AutoSize = true;
            this.AutotileWidthLabel.Location = new System.Drawing.Point(95, 3);
            this.AutotileWidthLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AutotileWidthLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileWidthLabel.Name = "AutotileWidthLabel";
            this.AutotileWidthLabel.Size = new System.Drawing.Size(40, 13);
            this.AutotileWidthLabel.TabIndex = 2;
            this.AutotileWidthLabel.Text = "Width";
            // 
            // AutotileHeightLabel
            // 
            this.AutotileHeightLabel.AutoSize = true;
            this.AutotileRectangleFlowPanel.SetFlowBreak(this.AutotileHeightLabel, true);
            this.AutotileHeightLabel.Location = new System.Drawing.Point(141, 3);
            this.AutotileHeightLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AutotileHeightLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileHeightLabel.Name = "AutotileHeightLabel";
            this.AutotileHeightLabel.Size = new System.Drawing.Size(40, 13);
            this.AutotileHeightLabel.TabIndex = 3;
            this.AutotileHeightLabel.Text = "Height";
            // 
            // AutotileXSpinner
            // 
            this.AutotileXSpinner.Location = new System.Drawing.Point(3, 16);
            this.AutotileXSpinner.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutotileXSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AutotileXSpinner.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileXSpinner.Name = "AutotileXSpinner";
            this.AutotileXSpinner.Size = new System.Drawing.Size(40, 20);
            this.AutotileXSpinner.TabIndex = 4;
            this.AutotileXSpinner.ValueChanged += new System.EventHandler(this.AutotileXSpinner_ValueChanged);
            // 
            // AutotileYSpinner
            // 
            this.AutotileYSpinner.Location = new System.Drawing.Point(49, 16);
            this.AutotileYSpinner.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutotileYSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AutotileYSpinner.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileYSpinner.Name = "AutotileYSpinner";
            this.AutotileYSpinner.Size = new System.Drawing.Size(40, 20);
            this.AutotileYSpinner.TabIndex = 5;
            this.AutotileYSpinner.ValueChanged += new System.EventHandler(this.AutotileYSpinner_ValueChanged);
            // 
            // AutotileWidthSpinner
            // 
            this.AutotileWidthSpinner.Location = new System.Drawing.Point(95, 16);
            this.AutotileWidthSpinner.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutotileWidthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AutotileWidthSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutotileWidthSpinner.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileWidthSpinner.Name = "AutotileWidthSpinner";
            this.AutotileWidthSpinner.Size = new System.Drawing.Size(40, 20);
            this.AutotileWidthSpinner.TabIndex = 6;
            this.AutotileWidthSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutotileWidthSpinner.ValueChanged += new System.EventHandler(this.AutotileWidthSpinner_ValueChanged);
            // 
            // AutotileHeightSpinner
            // 
            this.AutotileRectangleFlowPanel.SetFlowBreak(this.AutotileHeightSpinner, true);
            this.AutotileHeightSpinner.Location = new System.Drawing.Point(141, 16);
            this.AutotileHeightSpinner.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutotileHeightSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AutotileHeightSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutotileHeightSpinner.MinimumSize = new System.Drawing.Size(40, 0);
            this.AutotileHeightSpinner.Name = "AutotileHeightSpinner";
            this.AutotileHeightSpinner.Size = new System.Drawing.Size(40, 20);
            this.AutotileHeightSpinner.TabIndex = 7;
            this.AutotileHeightSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutotileHeightSpinner.ValueChanged += new System.EventHandler(this.AutotileHeightSpinner_ValueChanged);
            // 
            // AutotileListBox
            // 
            this.AutotileListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutotileListBox.FormattingEnabled = true;
            this.AutotileListBox.Location = new System.Drawing.Point(0, 0);
            this.AutotileListBox.Margin = new System.Windows.Forms.Padding(0);
            this.AutotileListBox.Name = "AutotileListBox";
            this.AutotileListBox.Size = new System.Drawing.Size(320, 160);
            this.AutotileListBox.TabIndex = 0;
            this.AutotileListBox.SelectedIndexChanged += new System.EventHandler(this.AutotileListBox_SelectedIndexChanged);
            // 
            // AutotileNameFlowPanel
            // 
            this.AutotileNameFlowPanel.Controls.Add(this.label1);
            this.AutotileNameFlowPanel.Controls.Add(this.AutotileNameTextBox);
            this.AutotileNameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutotileNameFlowPanel.Location = new System.Drawing.Point(0, 184);
            this.AutotileNameFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AutotileNameFlowPanel.Name = "AutotileNameFlowPanel";
            this.AutotileNameFlowPanel.Size = new System.Drawing.Size(320, 20);
            this.AutotileNameFlowPanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label1.MinimumSize = new System.Drawing.Size(36, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // AutotileNameTextBox
            // 
            this.AutotileNameTextBox.Location = new System.Drawing.Point(44, 0);
            this.AutotileNameTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.AutotileNameTextBox.Name = "AutotileNameTextBox";
            this.AutotileNameTextBox.Size = new System.Drawing.Size(124, 20);
            this.AutotileNameTextBox.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.AutotileNameTextBox, "Autotile name.\r\nThe name of the image file\r\nto use for this autotile data.");
            this.AutotileNameTextBox.TextChanged += new System.EventHandler(this.AutotileNameTextBox_TextChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.AddAutotileButton);
            this.flowLayoutPanel1.Controls.Add(this.RemoveAutotileButton);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 160);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(320, 24);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // AddAutotileButton
            // 
            this.AddAutotileButton.Location = new System.Drawing.Point(3, 0);
            this.AddAutotileButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AddAutotileButton.Name = "AddAutotileButton";
            this.AddAutotileButton.Size = new System.Drawing.Size(97, 23);
            this.AddAutotileButton.TabIndex = 0;
            this.AddAutotileButton.Text = "Add Autotile";
            this.AddAutotileButton.UseVisualStyleBackColor = true;
            this.AddAutotileButton.Click += new System.EventHandler(this.AddAutotileButton_Click);
            // 
            // RemoveAutotileButton
            // 
            this.RemoveAutotileButton.Location = new System.Drawing.Point(106, 0);
            this.RemoveAutotileButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemoveAutotileButton.Name = "RemoveAutotileButton";
            this.RemoveAutotileButton.Size = new System.Drawing.Size(97, 23);
            this.RemoveAutotileButton.TabIndex = 1;
            this.RemoveAutotileButton.Text = "Remove Autotile";
            this.RemoveAutotileButton.UseVisualStyleBackColor = true;
            this.RemoveAutotileButton.Click += new System.EventHandler(this.RemoveAutotileButton_Click);
            // 
            // LeftControlColumn
            // 
            this.LeftControlColumn.ColumnCount = 1;
            this.LeftControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LeftControlColumn.Controls.Add(this.NameFlowPanel, 0, 1);
            this.LeftControlColumn.Controls.Add(this.IdFlowPanel, 0, 0);
            this.LeftControlColumn.Controls.Add(this.BattlebackSuffixFlowPanel, 0, 3);
            this.LeftControlColumn.Controls.Add(this.FilenameFlowPanel, 0, 2);
            this.LeftControlColumn.Controls.Add(this.EditTilesetFlowPanel, 0, 4);
            this.LeftControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftControlColumn.Location = new System.Drawing.Point(163, 3);
            this.LeftControlColumn.Name = "LeftControlColumn";
            this.LeftControlColumn.RowCount = 5;
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.LeftControlColumn.Size = new System.Drawing.Size(286, 468);
            this.LeftControlColumn.TabIndex = 0;
            // 
            // NameFlowPanel
            // 
            this.NameFlowPanel.Controls.Add(this.NameLabel);
            this.NameFlowPanel.Controls.Add(this.NameText);
            this.NameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameFlowPanel.Location = new System.Drawing.Point(0, 20);
            this.NameFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NameFlowPanel.Name = "NameFlowPanel";
            this.NameFlowPanel.Size = new System.Drawing.Size(286, 20);
            this.NameFlowPanel.TabIndex = 1;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 3);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.NameLabel.MinimumSize = new System.Drawing.Size(56, 0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(56, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Name:";
            this.TactileEditorToolTip.SetToolTip(this.NameLabel, "Tileset name.\r\nNot used ingame or in Tactile,\r\nsolely for organization.");
            // 
            // NameText
            // 
            this.NameText.Location = new System.Drawing.Point(62, 0);
            this.NameText.Margin = new System.Windows.Forms.Padding(0);
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(124, 20);
            this.NameText.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.NameText, "Tileset name.\r\nNot used ingame or in Tactile,\r\nsolely for organization.");
            this.NameText.TextChanged += new System.EventHandler(this.NameText_TextChanged);
            // 
            // IdFlowPanel
            // 
            this.IdFlowPanel.Controls.Add(this.IdLabel);
            this.IdFlowPanel.Controls.Add(this.IdSpinner);
            this.IdFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IdFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.IdFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.IdFlowPanel.Name = "IdFlowPanel";
            this.IdFlowPanel.Size = new System.Drawing.Size(286, 20);
            this.IdFlowPanel.TabIndex = 0;
            // 
            // IdLabel
            // 
            this.IdLabel.AutoSize = true;
            this.IdLabel.Location = new System.Drawing.Point(3, 3);
            this.IdLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.IdLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.IdLabel.Name = "IdLabel";
            this.IdLabel.Size = new System.Drawing.Size(36, 13);
            this.IdLabel.TabIndex = 0;
            this.IdLabel.Text = "Id:";
            this.TactileEditorToolTip.SetToolTip(this.IdLabel, "Id of the tileset.\r\nUsed as a reference to this specific\r\ntileset in events, maps" +
        ", etc.");
            // 
            // IdSpinner
            // 
            this.IdSpinner.Location = new System.Drawing.Point(42, 0);
            this.IdSpinner.Margin = new System.Windows.Forms.Padding(0);
            this.IdSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.IdSpinner.Name = "IdSpinner";
            this.IdSpinner.Size = new System.Drawing.Size(45, 20);
            this.IdSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.IdSpinner, "Id of the tileset.\r\nUsed as a reference to this specific\r\ntileset in events, maps" +
        ", etc.");
            this.IdSpinner.ValueChanged += new System.EventHandler(this.IdSpinner_ValueChanged);
            // 
            // BattlebackSuffixFlowPanel
            // 
            this.BattlebackSuffixFlowPanel.Controls.Add(this.BattlebackSuffixLabel);
            this.BattlebackSuffixFlowPanel.Controls.Add(this.BattlebackSuffixTextBox);
            this.BattlebackSuffixFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BattlebackSuffixFlowPanel.Location = new System.Drawing.Point(0, 64);
            this.BattlebackSuffixFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BattlebackSuffixFlowPanel.Name = "BattlebackSuffixFlowPanel";
            this.BattlebackSuffixFlowPanel.Size = new System.Drawing.Size(286, 24);
            this.BattlebackSuffixFlowPanel.TabIndex = 3;
            // 
            // BattlebackSuffixLabel
            // 
            this.BattlebackSuffixLabel.AutoSize = true;
            this.BattlebackSuffixLabel.Location = new System.Drawing.Point(3, 3);
            this.BattlebackSuffixLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.BattlebackSuffixLabel.MinimumSize = new System.Drawing.Size(56, 0);
            this.BattlebackSuffixLabel.Name = "BattlebackSuffixLabel";
            this.BattlebackSuffixLabel.Size = new System.Drawing.Size(90, 13);
            this.BattlebackSuffixLabel.TabIndex = 0;
            this.BattlebackSuffixLabel.Text = "Battleback Suffix:";
            this.TactileEditorToolTip.SetToolTip(this.BattlebackSuffixLabel, "Battleback suffix.\r\nAdded on to the filename\r\nof terrain for platforms and\r\nbattl" +
        "e-backgrounds.");
            // 
            // BattlebackSuffixTextBox
            // 
            this.BattlebackSuffixTextBox.Location = new System.Drawing.Point(96, 0);
            this.BattlebackSuffixTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.BattlebackSuffixTextBox.Name = "BattlebackSuffixTextBox";
            this.BattlebackSuffixTextBox.Size = new System.Drawing.Size(124, 20);
            this.BattlebackSuffixTextBox.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.BattlebackSuffixTextBox, "Battleback suffix.\r\nAdded on to the filename\r\nof terrain for platforms and\r\nbattl" +
        "e-backgrounds.");
            this.BattlebackSuffixTextBox.TextChanged += new System.EventHandler(this.BattlebackSuffixTextBox_TextChanged);
            // 
            // FilenameFlowPanel
            // 
            this.FilenameFlowPanel.Controls.Add(this.FilenameLabel);
            this.FilenameFlowPanel.Controls.Add(this.FilenameTextBox);
            this.FilenameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilenameFlowPanel.Location = new System.Drawing.Point(0, 40);
            this.FilenameFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FilenameFlowPanel.Name = "FilenameFlowPanel";
            this.FilenameFlowPanel.Size = new System.Drawing.Size(286, 24);
            this.FilenameFlowPanel.TabIndex = 2;
            // 
            // FilenameLabel
            // 
            this.FilenameLabel.AutoSize = true;
            this.FilenameLabel.Location = new System.Drawing.Point(3, 3);
            this.FilenameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.FilenameLabel.MinimumSize = new System.Drawing.Size(56, 0);
            this.FilenameLabel.Name = "FilenameLabel";
            this.FilenameLabel.Size = new System.Drawing.Size(56, 13);
            this.FilenameLabel.TabIndex = 0;
            this.FilenameLabel.Text = "Filename:";
            this.TactileEditorToolTip.SetToolTip(this.FilenameLabel, "Tileset filename.\r\nThe name of the image file\r\nto use for this tileset.");
            // 
            // FilenameTextBox
            // 
            this.FilenameTextBox.Location = new System.Drawing.Point(62, 0);
            this.FilenameTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.FilenameTextBox.Name = "FilenameTextBox";
            this.FilenameTextBox.Size = new System.Drawing.Size(124, 20);
            this.FilenameTextBox.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.FilenameTextBox, "Tileset filename.\r\nThe name of the image file\r\nto use for this tileset.");
            this.FilenameTextBox.TextChanged += new System.EventHandler(this.FilenameTextBox_TextChanged);
            // 
            // EditTilesetFlowPanel
            // 
            this.EditTilesetFlowPanel.Controls.Add(this.EditTerrainButton);
            this.EditTilesetFlowPanel.Controls.Add(this.EditPillageButton);
            this.EditTilesetFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditTilesetFlowPanel.Location = new System.Drawing.Point(0, 88);
            this.EditTilesetFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EditTilesetFlowPanel.Name = "EditTilesetFlowPanel";
            this.EditTilesetFlowPanel.Size = new System.Drawing.Size(286, 380);
            this.EditTilesetFlowPanel.TabIndex = 4;
            // 
            // EditTerrainButton
            // 
            this.EditTilesetFlowPanel.SetFlowBreak(this.EditTerrainButton, true);
            this.EditTerrainButton.Location = new System.Drawing.Point(0, 0);
            this.EditTerrainButton.Margin = new System.Windows.Forms.Padding(0);
            this.EditTerrainButton.Name = "EditTerrainButton";
            this.EditTerrainButton.Size = new System.Drawing.Size(87, 23);
            this.EditTerrainButton.TabIndex = 0;
            this.EditTerrainButton.Text = "Edit Terrain...";
            this.EditTerrainButton.UseVisualStyleBackColor = true;
            this.EditTerrainButton.Click += new System.EventHandler(this.EditTerrainButton_Click);
            // 
            // EditPillageButton
            // 
            this.EditTilesetFlowPanel.SetFlowBreak(this.EditPillageButton, true);
            this.EditPillageButton.Location = new System.Drawing.Point(0, 23);
            this.EditPillageButton.Margin = new System.Windows.Forms.Padding(0);
            this.EditPillageButton.Name = "EditPillageButton";
            this.EditPillageButton.Size = new System.Drawing.Size(87, 23);
            this.EditPillageButton.TabIndex = 1;
            this.EditPillageButton.Text = "Edit Pillage...";
            this.EditPillageButton.UseVisualStyleBackColor = true;
            // 
            // TilesetListPanel
            // 
            this.TilesetListPanel.Controls.Add(this.TilesetListBox);
            this.TilesetListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TilesetListPanel.Location = new System.Drawing.Point(0, 0);
            this.TilesetListPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TilesetListPanel.Name = "TilesetListPanel";
            this.TilesetListPanel.Size = new System.Drawing.Size(160, 474);
            this.TilesetListPanel.TabIndex = 2;
            // 
            // TilesetListBox
            // 
            this.TilesetListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TilesetListBox.FormattingEnabled = true;
            this.TilesetListBox.Location = new System.Drawing.Point(0, 0);
            this.TilesetListBox.Name = "TilesetListBox";
            this.TilesetListBox.Size = new System.Drawing.Size(160, 474);
            this.TilesetListBox.TabIndex = 0;
            this.TilesetListBox.SelectedIndexChanged += new System.EventHandler(this.TilesetListBox_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ProgramControlsFlowPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.AddRemoveFlowPanel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 483);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 74);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ProgramControlsFlowPanel
            // 
            this.ProgramControlsFlowPanel.Controls.Add(this.SaveButton);
            this.ProgramControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgramControlsFlowPanel.Location = new System.Drawing.Point(203, 3);
            this.ProgramControlsFlowPanel.Name = "ProgramControlsFlowPanel";
            this.ProgramControlsFlowPanel.Size = new System.Drawing.Size(572, 68);
            this.ProgramControlsFlowPanel.TabIndex = 1;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(3, 3);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // AddRemoveFlowPanel
            // 
            this.AddRemoveFlowPanel.Controls.Add(this.AddTilesetButton);
            this.AddRemoveFlowPanel.Controls.Add(this.TilesetSelectSpinner);
            this.AddRemoveFlowPanel.Controls.Add(this.RemoveTilesetButton);
            this.AddRemoveFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddRemoveFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.AddRemoveFlowPanel.Name = "AddRemoveFlowPanel";
            this.AddRemoveFlowPanel.Size = new System.Drawing.Size(194, 68);
            this.AddRemoveFlowPanel.TabIndex = 2;
            // 
            // AddTilesetButton
            // 
            this.AddTilesetButton.Location = new System.Drawing.Point(3, 3);
            this.AddTilesetButton.Name = "AddTilesetButton";
            this.AddTilesetButton.Size = new System.Drawing.Size(97, 23);
            this.AddTilesetButton.TabIndex = 1;
            this.AddTilesetButton.Text = "Add Tileset";
            this.AddTilesetButton.UseVisualStyleBackColor = true;
            this.AddTilesetButton.Click += new System.EventHandler(this.AddTilesetButton_Click);
            // 
            // TilesetSelectSpinner
            // 
            this.TilesetSelectSpinner.Location = new System.Drawing.Point(106, 3);
            this.TilesetSelectSpinner.Name = "TilesetSelectSpinner";
            this.TilesetSelectSpinner.Size = new System.Drawing.Size(36, 20);
            this.TilesetSelectSpinner.TabIndex = 0;
            this.TilesetSelectSpinner.ValueChanged += new System.EventHandler(this.TilesetSelectSpinner_ValueChanged);
            // 
            // RemoveTilesetButton
            // 
            this.RemoveTilesetButton.Location = new System.Drawing.Point(3, 32);
            this.RemoveTilesetButton.Name = "RemoveTilesetButton";
            this.RemoveTilesetButton.Size = new System.Drawing.Size(97, 23);
            this.RemoveTilesetButton.TabIndex = 2;
            this.RemoveTilesetButton.Text = "Remove Tileset";
            this.RemoveTilesetButton.UseVisualStyleBackColor = true;
            this.RemoveTilesetButton.Click += new System.EventHandler(this.RemoveTilesetButton_Click);
            // 
            // TilesetContextMenu
            // 
            this.TilesetContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TilesetContext_CopyMenuItem,
            this.TilesetContext_PasteMenuItem,
            this.TilesetContext_ClearMenuItem});
            this.TilesetContextMenu.Name = "TilesetContextMenu";
            this.TilesetContextMenu.Size = new System.Drawing.Size(103, 70);
            // 
            // TilesetContext_CopyMenuItem
            // 
            this.TilesetContext_CopyMenuItem.Name = "TilesetContext_CopyMenuItem";
            this.TilesetContext_CopyMenuItem.Size = new System.Drawing.Size(102, 22);
            this.TilesetContext_CopyMenuItem.Text = "Copy";
            this.TilesetContext_CopyMenuItem.Click += new System.EventHandler(this.TilesetContext_CopyMenuItem_Click);
            // 
            // TilesetContext_PasteMenuItem
            // 
            this.TilesetContext_PasteMenuItem.Name = "TilesetContext_PasteMenuItem";
            this.TilesetContext_PasteMenuItem.Size = new System.Drawing.Size(102, 22);
            this.TilesetContext_PasteMenuItem.Text = "Paste";
            this.TilesetContext_PasteMenuItem.Click += new System.EventHandler(this.TilesetContext_PasteMenuItem_Click);
            // 
            // TilesetContext_ClearMenuItem
            // 
            this.TilesetContext_ClearMenuItem.Name = "TilesetContext_ClearMenuItem";
            this.TilesetContext_ClearMenuItem.Size = new System.Drawing.Size(102, 22);
            this.TilesetContext_ClearMenuItem.Text = "Clear";
            this.TilesetContext_ClearMenuItem.Click += new System.EventHandler(this.TilesetContext_ClearMenuItem_Click);
            // 
            // TactileTilesetEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTableLayout);
            this.MaximumSize = new System.Drawing.Size(784, 1080);
            this.MinimumSize = new System.Drawing.Size(784, 560);
            this.Name = "TactileTilesetEditor";
            this.Size = new System.Drawing.Size(784, 560);
            this.MainTableLayout.ResumeLayout(false);
            this.ControlsTableColumns.ResumeLayout(false);
            this.RightControlColumn.ResumeLayout(false);
            this.AutotileRectangleFlowPanel.ResumeLayout(false);
            this.AutotileRectangleFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileXSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileYSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileWidthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutotileHeightSpinner)).EndInit();
            this.AutotileNameFlowPanel.ResumeLayout(false);
            this.AutotileNameFlowPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.LeftControlColumn.ResumeLayout(false);
            this.NameFlowPanel.ResumeLayout(false);
            this.NameFlowPanel.PerformLayout();
            this.IdFlowPanel.ResumeLayout(false);
            this.IdFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdSpinner)).EndInit();
            this.BattlebackSuffixFlowPanel.ResumeLayout(false);
            this.BattlebackSuffixFlowPanel.PerformLayout();
            this.FilenameFlowPanel.ResumeLayout(false);
            this.FilenameFlowPanel.PerformLayout();
            this.EditTilesetFlowPanel.ResumeLayout(false);
            this.TilesetListPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ProgramControlsFlowPanel.ResumeLayout(false);
            this.AddRemoveFlowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TilesetSelectSpinner)).EndInit();
            this.TilesetContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel MainTableLayout;
        private System.Windows.Forms.TableLayoutPanel ControlsTableColumns;
        private System.Windows.Forms.TableLayoutPanel LeftControlColumn;
        private System.Windows.Forms.FlowLayoutPanel NameFlowPanel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameText;
        private System.Windows.Forms.TableLayoutPanel RightControlColumn;
        private System.Windows.Forms.FlowLayoutPanel IdFlowPanel;
        private System.Windows.Forms.Label IdLabel;
        private System.Windows.Forms.NumericUpDown IdSpinner;
        private System.Windows.Forms.FlowLayoutPanel ProgramControlsFlowPanel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel AddRemoveFlowPanel;
        private System.Windows.Forms.Button AddTilesetButton;
        private System.Windows.Forms.NumericUpDown TilesetSelectSpinner;
        private System.Windows.Forms.Button RemoveTilesetButton;
        private System.Windows.Forms.Panel TilesetListPanel;
        private System.Windows.Forms.ListBox TilesetListBox;
        private System.Windows.Forms.FlowLayoutPanel FilenameFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel EditTilesetFlowPanel;
        private System.Windows.Forms.Label FilenameLabel;
        private System.Windows.Forms.TextBox FilenameTextBox;
        private System.Windows.Forms.Button EditTerrainButton;
        private System.Windows.Forms.Button EditPillageButton;
        private System.Windows.Forms.ListBox AutotileListBox;
        private System.Windows.Forms.FlowLayoutPanel AutotileNameFlowPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox AutotileNameTextBox;
        private System.Windows.Forms.FlowLayoutPanel AutotileRectangleFlowPanel;
        private System.Windows.Forms.Label AutotileXLabel;
        private System.Windows.Forms.Label AutotileYLabel;
        private System.Windows.Forms.Label AutotileWidthLabel;
        private System.Windows.Forms.Label AutotileHeightLabel;
        private System.Windows.Forms.NumericUpDown AutotileXSpinner;
        private System.Windows.Forms.NumericUpDown AutotileYSpinner;
        private System.Windows.Forms.NumericUpDown AutotileWidthSpinner;
        private System.Windows.Forms.NumericUpDown AutotileHeightSpinner;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button AddAutotileButton;
        private System.Windows.Forms.Button RemoveAutotileButton;
        private System.Windows.Forms.ToolTip TactileEditorToolTip;
        private System.Windows.Forms.ContextMenuStrip TilesetContextMenu;
        private System.Windows.Forms.ToolStripMenuItem TilesetContext_CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TilesetContext_PasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TilesetContext_ClearMenuItem;
        private System.Windows.Forms.FlowLayoutPanel BattlebackSuffixFlowPanel;
        private System.Windows.Forms.Label BattlebackSuffixLabel;
        private System.Windows.Forms.TextBox BattlebackSuffixTextBox;
    }
}
