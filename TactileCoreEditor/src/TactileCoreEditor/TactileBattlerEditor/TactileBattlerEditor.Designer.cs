using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TactileCoreEditor.Controls;
using TactileCoreEditor.Controls.Extensions;
using TactileCoreEditor.Dialogs.InputDialogs;
using TactileCoreEditor.Interfaces;
using TactileLibrary;

namespace TactileCoreEditor.TactileBattlerEditor
{
    partial class TactileBattlerEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactileBattlerEditor));
            this.MainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ControlsTableColumns = new System.Windows.Forms.TableLayoutPanel();
            this.BattlerTabs = new System.Windows.Forms.TabControl();
            this.DefaultAnimTab = new System.Windows.Forms.TabPage();
            this.DefaultsControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.DefaultAnimsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.IdleLabel = new System.Windows.Forms.Label();
            this.IdleTextBox = new IntListTextBox();
            this.IdlePreviewTextBox = new IntListTextBox();
            this.AvoidLabel = new System.Windows.Forms.Label();
            this.AvoidTextBox = new IntListTextBox();
            this.AvoidPreviewTextBox = new IntListTextBox();
            this.AvoidReturnLabel = new System.Windows.Forms.Label();
            this.AvoidReturnTextBox = new IntListTextBox();
            this.AvoidReturnPreviewTextBox = new IntListTextBox();
            this.GetHitLabel = new System.Windows.Forms.Label();
            this.GetHitTextBox = new IntListTextBox();
            this.GetHitPreviewTextBox = new IntListTextBox();
            this.GetCritLabel = new System.Windows.Forms.Label();
            this.GetCritTextBox = new IntListTextBox();
            this.GetCritPreviewTextBox = new IntListTextBox();
            this.PreFightLabel = new System.Windows.Forms.Label();
            this.PreFightTextBox = new IntListTextBox();
            this.PreFightPreviewTextBox = new IntListTextBox();
            this.DanceLabel = new System.Windows.Forms.Label();
            this.DanceTextBox = new IntListTextBox();
            this.DancePreviewTextBox = new IntListTextBox();
            this.DanceHoldLabel = new System.Windows.Forms.Label();
            this.DanceHoldTextBox = new IntListTextBox();
            this.DanceHoldPreviewTextBox = new IntListTextBox();
            this.DanceReturnLabel = new System.Windows.Forms.Label();
            this.DanceReturnTextBox = new IntListTextBox();
            this.DanceReturnPreviewTextBox = new IntListTextBox();
            this.DefaultPreviewFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DefaultPreviewComboBox = new System.Windows.Forms.ComboBox();
            this.DefaultPreviewButton = new System.Windows.Forms.Button();
            this.AttackAnimTab = new System.Windows.Forms.TabPage();
            this.RightControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.ReturnPreviewTextBox = new IntListTextBox();
            this.HoldPreviewTextBox = new IntListTextBox();
            this.AttackPreviewTextBox = new IntListTextBox();
            this.AttackSetTable = new System.Windows.Forms.TableLayoutPanel();
            this.AttackSetListBox = new System.Windows.Forms.ListBox();
            this.AttackSetContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AttackSetContext_EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AttackSetContext_CutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackSetContext_CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackSetContext_PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackSetContext_PasteBelowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackSetContext_DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackSetFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddAttackSetButton = new System.Windows.Forms.Button();
            this.RemoveAttackSetButton = new System.Windows.Forms.Button();
            this.ReturnTable = new System.Windows.Forms.TableLayoutPanel();
            this.ReturnListBox = new System.Windows.Forms.ListBox();
            this.AttackContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AttackContext_EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AttackContext_CutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackContext_CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackContext_PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackContext_PasteBelowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AttackContext_DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReturnButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ReturnLabel = new System.Windows.Forms.Label();
            this.AddReturnButton = new System.Windows.Forms.Button();
            this.RemoveReturnButton = new System.Windows.Forms.Button();
            this.ReturnTextBox = new IntListTextBox();
            this.HoldTable = new System.Windows.Forms.TableLayoutPanel();
            this.HoldButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HoldLabel = new System.Windows.Forms.Label();
            this.AddHoldButton = new System.Windows.Forms.Button();
            this.RemoveHoldButton = new System.Windows.Forms.Button();
            this.HoldListBox = new System.Windows.Forms.ListBox();
            this.HoldTextBox = new IntListTextBox();
            this.AttackTable = new System.Windows.Forms.TableLayoutPanel();
            this.AttackButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AttackLabel = new System.Windows.Forms.Label();
            this.AddAttackButton = new System.Windows.Forms.Button();
            this.RemoveAttackButton = new System.Windows.Forms.Button();
            this.AttackListBox = new System.Windows.Forms.ListBox();
            this.AttackTextBox = new IntListTextBox();
            this.PreviewAttackButton = new System.Windows.Forms.Button();
            this.QuickSelectGroupBox = new System.Windows.Forms.GroupBox();
            this.QuickSelectSkillCheckBox = new System.Windows.Forms.CheckBox();
            this.QuickSelectMissButton = new System.Windows.Forms.Button();
            this.QuickSelectHitButton = new System.Windows.Forms.Button();
            this.QuickSelectCritButton = new System.Windows.Forms.Button();
            this.DataListBox = new System.Windows.Forms.ListBox();
            this.LeftControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.AnimationNameListBox = new System.Windows.Forms.ListBox();
            this.AnimationSetTable = new System.Windows.Forms.TableLayoutPanel();
            this.GenderListBox = new System.Windows.Forms.ListBox();
            this.GenderFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddSetButton = new System.Windows.Forms.Button();
            this.RemoveSetButton = new System.Windows.Forms.Button();
            this.AnimationSetSpinner = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ProgramControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.AddRemoveFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.LoadConfigDataButton = new System.Windows.Forms.Button();
            this.LoadAllConfigDataButton = new System.Windows.Forms.Button();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainTableLayout.SuspendLayout();
            this.ControlsTableColumns.SuspendLayout();
            this.BattlerTabs.SuspendLayout();
            this.DefaultAnimTab.SuspendLayout();
            this.DefaultsControlColumn.SuspendLayout();
            this.DefaultAnimsFlowPanel.SuspendLayout();
            this.DefaultPreviewFlowPanel.SuspendLayout();
            this.AttackAnimTab.SuspendLayout();
            this.RightControlColumn.SuspendLayout();
            this.AttackSetTable.SuspendLayout();
            this.AttackSetContextMenu.SuspendLayout();
            this.AttackSetFlowPanel.SuspendLayout();
            this.ReturnTable.SuspendLayout();
            this.AttackContextMenu.SuspendLayout();
            this.ReturnButtonsFlowPanel.SuspendLayout();
            this.HoldTable.SuspendLayout();
            this.HoldButtonsFlowPanel.SuspendLayout();
            this.AttackTable.SuspendLayout();
            this.AttackButtonsFlowPanel.SuspendLayout();
            this.QuickSelectGroupBox.SuspendLayout();
            this.LeftControlColumn.SuspendLayout();
            this.AnimationSetTable.SuspendLayout();
            this.GenderFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnimationSetSpinner)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.ProgramControlsFlowPanel.SuspendLayout();
            this.AddRemoveFlowPanel.SuspendLayout();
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
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTableColumns.Controls.Add(this.BattlerTabs, 2, 0);
            this.ControlsTableColumns.Controls.Add(this.DataListBox, 0, 0);
            this.ControlsTableColumns.Controls.Add(this.LeftControlColumn, 1, 0);
            this.ControlsTableColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsTableColumns.Location = new System.Drawing.Point(3, 3);
            this.ControlsTableColumns.Name = "ControlsTableColumns";
            this.ControlsTableColumns.RowCount = 1;
            this.ControlsTableColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTableColumns.Size = new System.Drawing.Size(778, 474);
            this.ControlsTableColumns.TabIndex = 0;
            // 
            // BattlerTabs
            // 
            this.BattlerTabs.Controls.Add(this.DefaultAnimTab);
            this.BattlerTabs.Controls.Add(this.AttackAnimTab);
            this.BattlerTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BattlerTabs.Location = new System.Drawing.Point(371, 3);
            this.BattlerTabs.Name = "BattlerTabs";
            this.BattlerTabs.SelectedIndex = 0;
            this.BattlerTabs.Size = new System.Drawing.Size(404, 468);
            this.BattlerTabs.TabIndex = 1;
            // 
            // DefaultAnimTab
            // 
            this.DefaultAnimTab.Controls.Add(this.DefaultsControlColumn);
            this.DefaultAnimTab.Location = new System.Drawing.Point(4, 22);
            this.DefaultAnimTab.Name = "DefaultAnimTab";
            this.DefaultAnimTab.Padding = new System.Windows.Forms.Padding(3);
            this.DefaultAnimTab.Size = new System.Drawing.Size(396, 442);
            this.DefaultAnimTab.TabIndex = 0;
            this.DefaultAnimTab.Text = "Defaults";
            this.DefaultAnimTab.UseVisualStyleBackColor = true;
            // 
            // DefaultsControlColumn
            // 
            this.DefaultsControlColumn.ColumnCount = 1;
            this.DefaultsControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DefaultsControlColumn.Controls.Add(this.DefaultAnimsFlowPanel, 0, 1);
            this.DefaultsControlColumn.Controls.Add(this.DefaultPreviewFlowPanel, 0, 0);
            this.DefaultsControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefaultsControlColumn.Location = new System.Drawing.Point(3, 3);
            this.DefaultsControlColumn.Name = "DefaultsControlColumn";
            this.DefaultsControlColumn.RowCount = 2;
            this.DefaultsControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.DefaultsControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DefaultsControlColumn.Size = new System.Drawing.Size(390, 436);
            this.DefaultsControlColumn.TabIndex = 3;
            // 
            // DefaultAnimsFlowPanel
            // 
            this.DefaultAnimsFlowPanel.AutoScroll = true;
            this.DefaultAnimsFlowPanel.Controls.Add(this.IdleLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.IdleTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.IdlePreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.AvoidLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.AvoidTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.AvoidPreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.AvoidReturnLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.AvoidReturnTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.AvoidReturnPreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.GetHitLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.GetHitTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.GetHitPreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.GetCritLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.GetCritTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.GetCritPreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.PreFightLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.PreFightTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.PreFightPreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DancePreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceHoldLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceHoldTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceHoldPreviewTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceReturnLabel);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceReturnTextBox);
            this.DefaultAnimsFlowPanel.Controls.Add(this.DanceReturnPreviewTextBox);
            this.DefaultAnimsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefaultAnimsFlowPanel.Location = new System.Drawing.Point(3, 36);
            this.DefaultAnimsFlowPanel.Name = "DefaultAnimsFlowPanel";
            this.DefaultAnimsFlowPanel.Size = new System.Drawing.Size(384, 397);
            this.DefaultAnimsFlowPanel.TabIndex = 3;
            // 
            // IdleLabel
            // 
            this.IdleLabel.AutoSize = true;
            this.IdleLabel.Location = new System.Drawing.Point(3, 6);
            this.IdleLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.IdleLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.IdleLabel.Name = "IdleLabel";
            this.IdleLabel.Size = new System.Drawing.Size(76, 13);
            this.IdleLabel.TabIndex = 12;
            this.IdleLabel.Text = "Idle";
            // 
            // IdleTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.IdleTextBox, true);
            this.IdleTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("IdleTextBox.List")));
            this.IdleTextBox.Location = new System.Drawing.Point(85, 3);
            this.IdleTextBox.Name = "IdleTextBox";
            this.IdleTextBox.Size = new System.Drawing.Size(224, 20);
            this.IdleTextBox.TabIndex = 3;
            this.IdleTextBox.TextChanged += new System.EventHandler(this.IdleTextBox_TextChanged);
            // 
            // IdlePreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.IdlePreviewTextBox, true);
            this.IdlePreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("IdlePreviewTextBox.List")));
            this.IdlePreviewTextBox.Location = new System.Drawing.Point(85, 29);
            this.IdlePreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.IdlePreviewTextBox.Name = "IdlePreviewTextBox";
            this.IdlePreviewTextBox.ReadOnly = true;
            this.IdlePreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.IdlePreviewTextBox.TabIndex = 21;
            // 
            // AvoidLabel
            // 
            this.AvoidLabel.AutoSize = true;
            this.AvoidLabel.Location = new System.Drawing.Point(3, 58);
            this.AvoidLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.AvoidLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.AvoidLabel.Name = "AvoidLabel";
            this.AvoidLabel.Size = new System.Drawing.Size(76, 13);
            this.AvoidLabel.TabIndex = 13;
            this.AvoidLabel.Text = "Avoid";
            // 
            // AvoidTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.AvoidTextBox, true);
            this.AvoidTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("AvoidTextBox.List")));
            this.AvoidTextBox.Location = new System.Drawing.Point(85, 55);
            this.AvoidTextBox.Name = "AvoidTextBox";
            this.AvoidTextBox.Size = new System.Drawing.Size(224, 20);
            this.AvoidTextBox.TabIndex = 4;
            this.AvoidTextBox.TextChanged += new System.EventHandler(this.AvoidTextBox_TextChanged);
            // 
            // AvoidPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.AvoidPreviewTextBox, true);
            this.AvoidPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("AvoidPreviewTextBox.List")));
            this.AvoidPreviewTextBox.Location = new System.Drawing.Point(85, 81);
            this.AvoidPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.AvoidPreviewTextBox.Name = "AvoidPreviewTextBox";
            this.AvoidPreviewTextBox.ReadOnly = true;
            this.AvoidPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.AvoidPreviewTextBox.TabIndex = 22;
            // 
            // AvoidReturnLabel
            // 
            this.AvoidReturnLabel.AutoSize = true;
            this.AvoidReturnLabel.Location = new System.Drawing.Point(3, 110);
            this.AvoidReturnLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.AvoidReturnLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.AvoidReturnLabel.Name = "AvoidReturnLabel";
            this.AvoidReturnLabel.Size = new System.Drawing.Size(76, 13);
            this.AvoidReturnLabel.TabIndex = 14;
            this.AvoidReturnLabel.Text = "Avoid Return";
            // 
            // AvoidReturnTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.AvoidReturnTextBox, true);
            this.AvoidReturnTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("AvoidReturnTextBox.List")));
            this.AvoidReturnTextBox.Location = new System.Drawing.Point(85, 107);
            this.AvoidReturnTextBox.Name = "AvoidReturnTextBox";
            this.AvoidReturnTextBox.Size = new System.Drawing.Size(224, 20);
            this.AvoidReturnTextBox.TabIndex = 5;
            this.AvoidReturnTextBox.TextChanged += new System.EventHandler(this.AvoidReturnTextBox_TextChanged);
            // 
            // AvoidReturnPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.AvoidReturnPreviewTextBox, true);
            this.AvoidReturnPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("AvoidReturnPreviewTextBox.List")));
            this.AvoidReturnPreviewTextBox.Location = new System.Drawing.Point(85, 133);
            this.AvoidReturnPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.AvoidReturnPreviewTextBox.Name = "AvoidReturnPreviewTextBox";
            this.AvoidReturnPreviewTextBox.ReadOnly = true;
            this.AvoidReturnPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.AvoidReturnPreviewTextBox.TabIndex = 23;
            // 
            // GetHitLabel
            // 
            this.GetHitLabel.AutoSize = true;
            this.GetHitLabel.Location = new System.Drawing.Point(3, 162);
            this.GetHitLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.GetHitLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.GetHitLabel.Name = "GetHitLabel";
            this.GetHitLabel.Size = new System.Drawing.Size(76, 13);
            this.GetHitLabel.TabIndex = 15;
            this.GetHitLabel.Text = "Get Hit";
            // 
            // GetHitTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.GetHitTextBox, true);
            this.GetHitTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("GetHitTextBox.List")));
            this.GetHitTextBox.Location = new System.Drawing.Point(85, 159);
            this.GetHitTextBox.Name = "GetHitTextBox";
            this.GetHitTextBox.Size = new System.Drawing.Size(224, 20);
            this.GetHitTextBox.TabIndex = 6;
            this.GetHitTextBox.TextChanged += new System.EventHandler(this.GetHitTextBox_TextChanged);
            // 
            // GetHitPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.GetHitPreviewTextBox, true);
            this.GetHitPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("GetHitPreviewTextBox.List")));
            this.GetHitPreviewTextBox.Location = new System.Drawing.Point(85, 185);
            this.GetHitPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.GetHitPreviewTextBox.Name = "GetHitPreviewTextBox";
            this.GetHitPreviewTextBox.ReadOnly = true;
            this.GetHitPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.GetHitPreviewTextBox.TabIndex = 24;
            // 
            // GetCritLabel
            // 
            this.GetCritLabel.AutoSize = true;
            this.GetCritLabel.Location = new System.Drawing.Point(3, 214);
            this.GetCritLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.GetCritLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.GetCritLabel.Name = "GetCritLabel";
            this.GetCritLabel.Size = new System.Drawing.Size(76, 13);
            this.GetCritLabel.TabIndex = 16;
            this.GetCritLabel.Text = "Get Crit";
            // 
            // GetCritTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.GetCritTextBox, true);
            this.GetCritTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("GetCritTextBox.List")));
            this.GetCritTextBox.Location = new System.Drawing.Point(85, 211);
            this.GetCritTextBox.Name = "GetCritTextBox";
            this.GetCritTextBox.Size = new System.Drawing.Size(224, 20);
            this.GetCritTextBox.TabIndex = 7;
            this.GetCritTextBox.TextChanged += new System.EventHandler(this.GetCritTextBox_TextChanged);
            // 
            // GetCritPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.GetCritPreviewTextBox, true);
            this.GetCritPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("GetCritPreviewTextBox.List")));
            this.GetCritPreviewTextBox.Location = new System.Drawing.Point(85, 237);
            this.GetCritPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.GetCritPreviewTextBox.Name = "GetCritPreviewTextBox";
            this.GetCritPreviewTextBox.ReadOnly = true;
            this.GetCritPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.GetCritPreviewTextBox.TabIndex = 25;
            // 
            // PreFightLabel
            // 
            this.PreFightLabel.AutoSize = true;
            this.PreFightLabel.Location = new System.Drawing.Point(3, 266);
            this.PreFightLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.PreFightLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.PreFightLabel.Name = "PreFightLabel";
            this.PreFightLabel.Size = new System.Drawing.Size(76, 13);
            this.PreFightLabel.TabIndex = 20;
            this.PreFightLabel.Text = "Pre-Fight";
            // 
            // PreFightTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.PreFightTextBox, true);
            this.PreFightTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("PreFightTextBox.List")));
            this.PreFightTextBox.Location = new System.Drawing.Point(85, 263);
            this.PreFightTextBox.Name = "PreFightTextBox";
            this.PreFightTextBox.Size = new System.Drawing.Size(224, 20);
            this.PreFightTextBox.TabIndex = 11;
            this.PreFightTextBox.TextChanged += new System.EventHandler(this.PreFightTextBox_TextChanged);
            // 
            // PreFightPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.PreFightPreviewTextBox, true);
            this.PreFightPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("PreFightPreviewTextBox.List")));
            this.PreFightPreviewTextBox.Location = new System.Drawing.Point(85, 289);
            this.PreFightPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.PreFightPreviewTextBox.Name = "PreFightPreviewTextBox";
            this.PreFightPreviewTextBox.ReadOnly = true;
            this.PreFightPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.PreFightPreviewTextBox.TabIndex = 26;
            // 
            // DanceLabel
            // 
            this.DanceLabel.AutoSize = true;
            this.DanceLabel.Location = new System.Drawing.Point(3, 318);
            this.DanceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.DanceLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.DanceLabel.Name = "DanceLabel";
            this.DanceLabel.Size = new System.Drawing.Size(76, 13);
            this.DanceLabel.TabIndex = 17;
            this.DanceLabel.Text = "Dance";
            // 
            // DanceTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.DanceTextBox, true);
            this.DanceTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("DanceTextBox.List")));
            this.DanceTextBox.Location = new System.Drawing.Point(85, 315);
            this.DanceTextBox.Name = "DanceTextBox";
            this.DanceTextBox.Size = new System.Drawing.Size(224, 20);
            this.DanceTextBox.TabIndex = 8;
            this.DanceTextBox.TextChanged += new System.EventHandler(this.DanceTextBox_TextChanged);
            // 
            // DancePreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.DancePreviewTextBox, true);
            this.DancePreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("DancePreviewTextBox.List")));
            this.DancePreviewTextBox.Location = new System.Drawing.Point(85, 341);
            this.DancePreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.DancePreviewTextBox.Name = "DancePreviewTextBox";
            this.DancePreviewTextBox.ReadOnly = true;
            this.DancePreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.DancePreviewTextBox.TabIndex = 27;
            // 
            // DanceHoldLabel
            // 
            this.DanceHoldLabel.AutoSize = true;
            this.DanceHoldLabel.Location = new System.Drawing.Point(3, 370);
            this.DanceHoldLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.DanceHoldLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.DanceHoldLabel.Name = "DanceHoldLabel";
            this.DanceHoldLabel.Size = new System.Drawing.Size(76, 13);
            this.DanceHoldLabel.TabIndex = 18;
            this.DanceHoldLabel.Text = "Dance Hold";
            // 
            // DanceHoldTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.DanceHoldTextBox, true);
            this.DanceHoldTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("DanceHoldTextBox.List")));
            this.DanceHoldTextBox.Location = new System.Drawing.Point(85, 367);
            this.DanceHoldTextBox.Name = "DanceHoldTextBox";
            this.DanceHoldTextBox.Size = new System.Drawing.Size(224, 20);
            this.DanceHoldTextBox.TabIndex = 9;
            this.DanceHoldTextBox.TextChanged += new System.EventHandler(this.DanceHoldTextBox_TextChanged);
            // 
            // DanceHoldPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.DanceHoldPreviewTextBox, true);
            this.DanceHoldPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("DanceHoldPreviewTextBox.List")));
            this.DanceHoldPreviewTextBox.Location = new System.Drawing.Point(85, 393);
            this.DanceHoldPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.DanceHoldPreviewTextBox.Name = "DanceHoldPreviewTextBox";
            this.DanceHoldPreviewTextBox.ReadOnly = true;
            this.DanceHoldPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.DanceHoldPreviewTextBox.TabIndex = 28;
            // 
            // DanceReturnLabel
            // 
            this.DanceReturnLabel.AutoSize = true;
            this.DanceReturnLabel.Location = new System.Drawing.Point(3, 422);
            this.DanceReturnLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.DanceReturnLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.DanceReturnLabel.Name = "DanceReturnLabel";
            this.DanceReturnLabel.Size = new System.Drawing.Size(76, 13);
            this.DanceReturnLabel.TabIndex = 19;
            this.DanceReturnLabel.Text = "Dance Return";
            // 
            // DanceReturnTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.DanceReturnTextBox, true);
            this.DanceReturnTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("DanceReturnTextBox.List")));
            this.DanceReturnTextBox.Location = new System.Drawing.Point(85, 419);
            this.DanceReturnTextBox.Name = "DanceReturnTextBox";
            this.DanceReturnTextBox.Size = new System.Drawing.Size(224, 20);
            this.DanceReturnTextBox.TabIndex = 10;
            this.DanceReturnTextBox.TextChanged += new System.EventHandler(this.DanceReturnTextBox_TextChanged);
            // 
            // DanceReturnPreviewTextBox
            // 
            this.DefaultAnimsFlowPanel.SetFlowBreak(this.DanceReturnPreviewTextBox, true);
            this.DanceReturnPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("DanceReturnPreviewTextBox.List")));
            this.DanceReturnPreviewTextBox.Location = new System.Drawing.Point(85, 445);
            this.DanceReturnPreviewTextBox.Margin = new System.Windows.Forms.Padding(85, 3, 3, 3);
            this.DanceReturnPreviewTextBox.Name = "DanceReturnPreviewTextBox";
            this.DanceReturnPreviewTextBox.ReadOnly = true;
            this.DanceReturnPreviewTextBox.Size = new System.Drawing.Size(224, 20);
            this.DanceReturnPreviewTextBox.TabIndex = 29;
            // 
            // DefaultPreviewFlowPanel
            // 
            this.DefaultPreviewFlowPanel.Controls.Add(this.DefaultPreviewComboBox);
            this.DefaultPreviewFlowPanel.Controls.Add(this.DefaultPreviewButton);
            this.DefaultPreviewFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefaultPreviewFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.DefaultPreviewFlowPanel.Name = "DefaultPreviewFlowPanel";
            this.DefaultPreviewFlowPanel.Size = new System.Drawing.Size(384, 27);
            this.DefaultPreviewFlowPanel.TabIndex = 4;
            // 
            // DefaultPreviewComboBox
            // 
            this.DefaultPreviewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultPreviewComboBox.FormattingEnabled = true;
            this.DefaultPreviewComboBox.Items.AddRange(new object[] {
            "Idle",
            "Avoid",
            "Get Hit",
            "Get Crit",
            "Pre-Fight",
            "Dance"});
            this.DefaultPreviewComboBox.Location = new System.Drawing.Point(3, 3);
            this.DefaultPreviewComboBox.Name = "DefaultPreviewComboBox";
            this.DefaultPreviewComboBox.Size = new System.Drawing.Size(96, 21);
            this.DefaultPreviewComboBox.TabIndex = 0;
            // 
            // DefaultPreviewButton
            // 
            this.DefaultPreviewButton.Location = new System.Drawing.Point(105, 2);
            this.DefaultPreviewButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.DefaultPreviewButton.Name = "DefaultPreviewButton";
            this.DefaultPreviewButton.Size = new System.Drawing.Size(112, 23);
            this.DefaultPreviewButton.TabIndex = 1;
            this.DefaultPreviewButton.Text = "Preview Animation...";
            this.DefaultPreviewButton.UseVisualStyleBackColor = true;
            this.DefaultPreviewButton.Click += new System.EventHandler(this.DefaultPreviewButton_Click);
            // 
            // AttackAnimTab
            // 
            this.AttackAnimTab.Controls.Add(this.RightControlColumn);
            this.AttackAnimTab.Location = new System.Drawing.Point(4, 22);
            this.AttackAnimTab.Name = "AttackAnimTab";
            this.AttackAnimTab.Padding = new System.Windows.Forms.Padding(3);
            this.AttackAnimTab.Size = new System.Drawing.Size(396, 442);
            this.AttackAnimTab.TabIndex = 1;
            this.AttackAnimTab.Text = "Attacks";
            this.AttackAnimTab.UseVisualStyleBackColor = true;
            // 
            // RightControlColumn
            // 
            this.RightControlColumn.ColumnCount = 3;
            this.RightControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 216F));
            this.RightControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.RightControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.RightControlColumn.Controls.Add(this.ReturnPreviewTextBox, 2, 4);
            this.RightControlColumn.Controls.Add(this.HoldPreviewTextBox, 2, 3);
            this.RightControlColumn.Controls.Add(this.AttackPreviewTextBox, 2, 2);
            this.RightControlColumn.Controls.Add(this.AttackSetTable, 0, 0);
            this.RightControlColumn.Controls.Add(this.ReturnTable, 0, 4);
            this.RightControlColumn.Controls.Add(this.HoldTable, 0, 3);
            this.RightControlColumn.Controls.Add(this.AttackTable, 0, 2);
            this.RightControlColumn.Controls.Add(this.PreviewAttackButton, 2, 0);
            this.RightControlColumn.Controls.Add(this.QuickSelectGroupBox, 0, 1);
            this.RightControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightControlColumn.Location = new System.Drawing.Point(3, 3);
            this.RightControlColumn.Name = "RightControlColumn";
            this.RightControlColumn.RowCount = 5;
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.RightControlColumn.Size = new System.Drawing.Size(390, 436);
            this.RightControlColumn.TabIndex = 4;
            // 
            // ReturnPreviewTextBox
            // 
            this.ReturnPreviewTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReturnPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("ReturnPreviewTextBox.List")));
            this.ReturnPreviewTextBox.Location = new System.Drawing.Point(262, 331);
            this.ReturnPreviewTextBox.Multiline = true;
            this.ReturnPreviewTextBox.Name = "ReturnPreviewTextBox";
            this.ReturnPreviewTextBox.ReadOnly = true;
            this.ReturnPreviewTextBox.Size = new System.Drawing.Size(125, 102);
            this.ReturnPreviewTextBox.TabIndex = 27;
            // 
            // HoldPreviewTextBox
            // 
            this.HoldPreviewTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HoldPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("HoldPreviewTextBox.List")));
            this.HoldPreviewTextBox.Location = new System.Drawing.Point(262, 226);
            this.HoldPreviewTextBox.Multiline = true;
            this.HoldPreviewTextBox.Name = "HoldPreviewTextBox";
            this.HoldPreviewTextBox.ReadOnly = true;
            this.HoldPreviewTextBox.Size = new System.Drawing.Size(125, 99);
            this.HoldPreviewTextBox.TabIndex = 27;
            // 
            // AttackPreviewTextBox
            // 
            this.AttackPreviewTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackPreviewTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("AttackPreviewTextBox.List")));
            this.AttackPreviewTextBox.Location = new System.Drawing.Point(262, 121);
            this.AttackPreviewTextBox.Multiline = true;
            this.AttackPreviewTextBox.Name = "AttackPreviewTextBox";
            this.AttackPreviewTextBox.ReadOnly = true;
            this.AttackPreviewTextBox.Size = new System.Drawing.Size(125, 99);
            this.AttackPreviewTextBox.TabIndex = 25;
            // 
            // AttackSetTable
            // 
            this.AttackSetTable.ColumnCount = 2;
            this.RightControlColumn.SetColumnSpan(this.AttackSetTable, 2);
            this.AttackSetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.AttackSetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AttackSetTable.Controls.Add(this.AttackSetListBox, 1, 0);
            this.AttackSetTable.Controls.Add(this.AttackSetFlowPanel, 0, 0);
            this.AttackSetTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackSetTable.Location = new System.Drawing.Point(0, 3);
            this.AttackSetTable.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.AttackSetTable.Name = "AttackSetTable";
            this.AttackSetTable.RowCount = 1;
            this.AttackSetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AttackSetTable.Size = new System.Drawing.Size(259, 68);
            this.AttackSetTable.TabIndex = 1;
            // 
            // AttackSetListBox
            // 
            this.AttackSetListBox.ContextMenuStrip = this.AttackSetContextMenu;
            this.AttackSetListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackSetListBox.FormattingEnabled = true;
            this.AttackSetListBox.Location = new System.Drawing.Point(84, 0);
            this.AttackSetListBox.Margin = new System.Windows.Forms.Padding(0);
            this.AttackSetListBox.Name = "AttackSetListBox";
            this.AttackSetListBox.Size = new System.Drawing.Size(175, 68);
            this.AttackSetListBox.TabIndex = 0;
            this.AttackSetListBox.SelectedIndexChanged += new System.EventHandler(this.AttackSetListBox_SelectedIndexChanged);
            this.AttackSetListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AttackSetListBox_MouseUp);
            // 
            // AttackSetContextMenu
            // 
            this.AttackSetContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AttackSetContext_EditMenuItem,
            this.toolStripSeparator1,
            this.AttackSetContext_CutMenuItem,
            this.AttackSetContext_CopyMenuItem,
            this.AttackSetContext_PasteMenuItem,
            this.AttackSetContext_PasteBelowMenuItem,
            this.AttackSetContext_DeleteMenuItem});
            this.AttackSetContextMenu.Name = "AttackContextMenu";
            this.AttackSetContextMenu.Size = new System.Drawing.Size(138, 142);
            // 
            // AttackSetContext_EditMenuItem
            // 
            this.AttackSetContext_EditMenuItem.Name = "AttackSetContext_EditMenuItem";
            this.AttackSetContext_EditMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackSetContext_EditMenuItem.Text = "Edit...";
            this.AttackSetContext_EditMenuItem.Click += new System.EventHandler(this.AttackSetContext_EditMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(134, 6);
            // 
            // AttackSetContext_CutMenuItem
            // 
            this.AttackSetContext_CutMenuItem.Name = "AttackSetContext_CutMenuItem";
            this.AttackSetContext_CutMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackSetContext_CutMenuItem.Text = "Cut";
            this.AttackSetContext_CutMenuItem.Click += new System.EventHandler(this.AttackSetContext_CutMenuItem_Click);
            // 
            // AttackSetContext_CopyMenuItem
            // 
            this.AttackSetContext_CopyMenuItem.Name = "AttackSetContext_CopyMenuItem";
            this.AttackSetContext_CopyMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackSetContext_CopyMenuItem.Text = "Copy";
            this.AttackSetContext_CopyMenuItem.Click += new System.EventHandler(this.AttackSetContext_CopyMenuItem_Click);
            // 
            // AttackSetContext_PasteMenuItem
            // 
            this.AttackSetContext_PasteMenuItem.Name = "AttackSetContext_PasteMenuItem";
            this.AttackSetContext_PasteMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackSetContext_PasteMenuItem.Text = "Paste";
            this.AttackSetContext_PasteMenuItem.Click += new System.EventHandler(this.AttackSetContext_PasteMenuItem_Click);
            // 
            // AttackSetContext_PasteBelowMenuItem
            // 
            this.AttackSetContext_PasteBelowMenuItem.Name = "AttackSetContext_PasteBelowMenuItem";
            this.AttackSetContext_PasteBelowMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackSetContext_PasteBelowMenuItem.Text = "Paste Below";
            this.AttackSetContext_PasteBelowMenuItem.Click += new System.EventHandler(this.AttackSetContext_PasteBelowMenuItem_Click);
            // 
            // AttackSetContext_DeleteMenuItem
            // 
            this.AttackSetContext_DeleteMenuItem.Name = "AttackSetContext_DeleteMenuItem";
            this.AttackSetContext_DeleteMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackSetContext_DeleteMenuItem.Text = "Delete";
            this.AttackSetContext_DeleteMenuItem.Click += new System.EventHandler(this.AttackSetContext_DeleteMenuItem_Click);
            // 
            // AttackSetFlowPanel
            // 
            this.AttackSetFlowPanel.Controls.Add(this.AddAttackSetButton);
            this.AttackSetFlowPanel.Controls.Add(this.RemoveAttackSetButton);
            this.AttackSetFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackSetFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.AttackSetFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AttackSetFlowPanel.Name = "AttackSetFlowPanel";
            this.AttackSetFlowPanel.Size = new System.Drawing.Size(84, 68);
            this.AttackSetFlowPanel.TabIndex = 1;
            // 
            // AddAttackSetButton
            // 
            this.AddAttackSetButton.Location = new System.Drawing.Point(3, 3);
            this.AddAttackSetButton.Name = "AddAttackSetButton";
            this.AddAttackSetButton.Size = new System.Drawing.Size(78, 23);
            this.AddAttackSetButton.TabIndex = 2;
            this.AddAttackSetButton.Text = "Add...";
            this.AddAttackSetButton.UseVisualStyleBackColor = true;
            this.AddAttackSetButton.Click += new System.EventHandler(this.AddAttackSetButton_Click);
            // 
            // RemoveAttackSetButton
            // 
            this.RemoveAttackSetButton.Enabled = false;
            this.RemoveAttackSetButton.Location = new System.Drawing.Point(3, 32);
            this.RemoveAttackSetButton.Name = "RemoveAttackSetButton";
            this.RemoveAttackSetButton.Size = new System.Drawing.Size(78, 23);
            this.RemoveAttackSetButton.TabIndex = 3;
            this.RemoveAttackSetButton.Text = "Remove";
            this.RemoveAttackSetButton.UseVisualStyleBackColor = true;
            this.RemoveAttackSetButton.Click += new System.EventHandler(this.RemoveAttackSetButton_Click);
            // 
            // ReturnTable
            // 
            this.ReturnTable.ColumnCount = 2;
            this.RightControlColumn.SetColumnSpan(this.ReturnTable, 2);
            this.ReturnTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.ReturnTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ReturnTable.Controls.Add(this.ReturnListBox, 1, 0);
            this.ReturnTable.Controls.Add(this.ReturnButtonsFlowPanel, 0, 0);
            this.ReturnTable.Controls.Add(this.ReturnTextBox, 1, 1);
            this.ReturnTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReturnTable.Location = new System.Drawing.Point(0, 331);
            this.ReturnTable.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ReturnTable.Name = "ReturnTable";
            this.ReturnTable.RowCount = 2;
            this.ReturnTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ReturnTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.ReturnTable.Size = new System.Drawing.Size(259, 102);
            this.ReturnTable.TabIndex = 2;
            // 
            // ReturnListBox
            // 
            this.ReturnListBox.ContextMenuStrip = this.AttackContextMenu;
            this.ReturnListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReturnListBox.FormattingEnabled = true;
            this.ReturnListBox.Location = new System.Drawing.Point(84, 0);
            this.ReturnListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ReturnListBox.Name = "ReturnListBox";
            this.ReturnListBox.Size = new System.Drawing.Size(175, 78);
            this.ReturnListBox.TabIndex = 3;
            this.ReturnListBox.SelectedIndexChanged += new System.EventHandler(this.ReturnListBox_SelectedIndexChanged);
            this.ReturnListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AttackListBox_MouseUp);
            // 
            // AttackContextMenu
            // 
            this.AttackContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AttackContext_EditMenuItem,
            this.toolStripMenuItem1,
            this.AttackContext_CutMenuItem,
            this.AttackContext_CopyMenuItem,
            this.AttackContext_PasteMenuItem,
            this.AttackContext_PasteBelowMenuItem,
            this.AttackContext_DeleteMenuItem});
            this.AttackContextMenu.Name = "AttackContextMenu";
            this.AttackContextMenu.Size = new System.Drawing.Size(138, 142);
            // 
            // AttackContext_EditMenuItem
            // 
            this.AttackContext_EditMenuItem.Name = "AttackContext_EditMenuItem";
            this.AttackContext_EditMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackContext_EditMenuItem.Text = "Edit...";
            this.AttackContext_EditMenuItem.Click += new System.EventHandler(this.AttackContext_EditMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(134, 6);
            // 
            // AttackContext_CutMenuItem
            // 
            this.AttackContext_CutMenuItem.Name = "AttackContext_CutMenuItem";
            this.AttackContext_CutMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackContext_CutMenuItem.Text = "Cut";
            this.AttackContext_CutMenuItem.Click += new System.EventHandler(this.AttackContext_CutMenuItem_Click);
            // 
            // AttackContext_CopyMenuItem
            // 
            this.AttackContext_CopyMenuItem.Name = "AttackContext_CopyMenuItem";
            this.AttackContext_CopyMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackContext_CopyMenuItem.Text = "Copy";
            this.AttackContext_CopyMenuItem.Click += new System.EventHandler(this.AttackContext_CopyMenuItem_Click);
            // 
            // AttackContext_PasteMenuItem
            // 
            this.AttackContext_PasteMenuItem.Name = "AttackContext_PasteMenuItem";
            this.AttackContext_PasteMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackContext_PasteMenuItem.Text = "Paste";
            this.AttackContext_PasteMenuItem.Click += new System.EventHandler(this.AttackContext_PasteMenuItem_Click);
            // 
            // AttackContext_PasteBelowMenuItem
            // 
            this.AttackContext_PasteBelowMenuItem.Name = "AttackContext_PasteBelowMenuItem";
            this.AttackContext_PasteBelowMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackContext_PasteBelowMenuItem.Text = "Paste Below";
            this.AttackContext_PasteBelowMenuItem.Click += new System.EventHandler(this.AttackContext_PasteBelowMenuItem_Click);
            // 
            // AttackContext_DeleteMenuItem
            // 
            this.AttackContext_DeleteMenuItem.Name = "AttackContext_DeleteMenuItem";
            this.AttackContext_DeleteMenuItem.Size = new System.Drawing.Size(137, 22);
            this.AttackContext_DeleteMenuItem.Text = "Delete";
            this.AttackContext_DeleteMenuItem.Click += new System.EventHandler(this.AttackContext_DeleteMenuItem_Click);
            // 
            // ReturnButtonsFlowPanel
            // 
            this.ReturnButtonsFlowPanel.Controls.Add(this.ReturnLabel);
            this.ReturnButtonsFlowPanel.Controls.Add(this.AddReturnButton);
            this.ReturnButtonsFlowPanel.Controls.Add(this.RemoveReturnButton);
            this.ReturnButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReturnButtonsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.ReturnButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ReturnButtonsFlowPanel.Name = "ReturnButtonsFlowPanel";
            this.ReturnTable.SetRowSpan(this.ReturnButtonsFlowPanel, 2);
            this.ReturnButtonsFlowPanel.Size = new System.Drawing.Size(84, 102);
            this.ReturnButtonsFlowPanel.TabIndex = 27;
            // 
            // ReturnLabel
            // 
            this.ReturnLabel.AutoSize = true;
            this.ReturnLabel.Location = new System.Drawing.Point(3, 6);
            this.ReturnLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.ReturnLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.ReturnLabel.Name = "ReturnLabel";
            this.ReturnLabel.Size = new System.Drawing.Size(76, 13);
            this.ReturnLabel.TabIndex = 26;
            this.ReturnLabel.Text = "Return";
            // 
            // AddReturnButton
            // 
            this.AddReturnButton.Location = new System.Drawing.Point(3, 25);
            this.AddReturnButton.Name = "AddReturnButton";
            this.AddReturnButton.Size = new System.Drawing.Size(78, 23);
            this.AddReturnButton.TabIndex = 4;
            this.AddReturnButton.Text = "Add Return...";
            this.AddReturnButton.UseVisualStyleBackColor = true;
            this.AddReturnButton.Click += new System.EventHandler(this.AddReturnButton_Click);
            // 
            // RemoveReturnButton
            // 
            this.RemoveReturnButton.Enabled = false;
            this.RemoveReturnButton.Location = new System.Drawing.Point(3, 54);
            this.RemoveReturnButton.Name = "RemoveReturnButton";
            this.RemoveReturnButton.Size = new System.Drawing.Size(78, 23);
            this.RemoveReturnButton.TabIndex = 5;
            this.RemoveReturnButton.Text = "Remove";
            this.RemoveReturnButton.UseVisualStyleBackColor = true;
            this.RemoveReturnButton.Click += new System.EventHandler(this.RemoveReturnButton_Click);
            // 
            // ReturnTextBox
            // 
            this.ReturnTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReturnTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("ReturnTextBox.List")));
            this.ReturnTextBox.Location = new System.Drawing.Point(88, 80);
            this.ReturnTextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ReturnTextBox.Name = "ReturnTextBox";
            this.ReturnTextBox.Size = new System.Drawing.Size(167, 20);
            this.ReturnTextBox.TabIndex = 26;
            this.ReturnTextBox.TextChanged += new System.EventHandler(this.ReturnTextBox_TextChanged);
            // 
            // HoldTable
            // 
            this.HoldTable.ColumnCount = 2;
            this.RightControlColumn.SetColumnSpan(this.HoldTable, 2);
            this.HoldTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.HoldTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HoldTable.Controls.Add(this.HoldButtonsFlowPanel, 0, 0);
            this.HoldTable.Controls.Add(this.HoldListBox, 1, 0);
            this.HoldTable.Controls.Add(this.HoldTextBox, 1, 1);
            this.HoldTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HoldTable.Location = new System.Drawing.Point(0, 226);
            this.HoldTable.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.HoldTable.Name = "HoldTable";
            this.HoldTable.RowCount = 2;
            this.HoldTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HoldTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.HoldTable.Size = new System.Drawing.Size(259, 99);
            this.HoldTable.TabIndex = 2;
            // 
            // HoldButtonsFlowPanel
            // 
            this.HoldButtonsFlowPanel.Controls.Add(this.HoldLabel);
            this.HoldButtonsFlowPanel.Controls.Add(this.AddHoldButton);
            this.HoldButtonsFlowPanel.Controls.Add(this.RemoveHoldButton);
            this.HoldButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HoldButtonsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.HoldButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HoldButtonsFlowPanel.Name = "HoldButtonsFlowPanel";
            this.HoldTable.SetRowSpan(this.HoldButtonsFlowPanel, 2);
            this.HoldButtonsFlowPanel.Size = new System.Drawing.Size(84, 99);
            this.HoldButtonsFlowPanel.TabIndex = 3;
            // 
            // HoldLabel
            // 
            this.HoldLabel.AutoSize = true;
            this.HoldLabel.Location = new System.Drawing.Point(3, 6);
            this.HoldLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.HoldLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.HoldLabel.Name = "HoldLabel";
            this.HoldLabel.Size = new System.Drawing.Size(76, 13);
            this.HoldLabel.TabIndex = 26;
            this.HoldLabel.Text = "Hold Hit";
            // 
            // AddHoldButton
            // 
            this.AddHoldButton.Location = new System.Drawing.Point(3, 25);
            this.AddHoldButton.Name = "AddHoldButton";
            this.AddHoldButton.Size = new System.Drawing.Size(78, 23);
            this.AddHoldButton.TabIndex = 4;
            this.AddHoldButton.Text = "Add Hold...";
            this.AddHoldButton.UseVisualStyleBackColor = true;
            this.AddHoldButton.Click += new System.EventHandler(this.AddHoldButton_Click);
            // 
            // RemoveHoldButton
            // 
            this.RemoveHoldButton.Enabled = false;
            this.RemoveHoldButton.Location = new System.Drawing.Point(3, 54);
            this.RemoveHoldButton.Name = "RemoveHoldButton";
            this.RemoveHoldButton.Size = new System.Drawing.Size(78, 23);
            this.RemoveHoldButton.TabIndex = 5;
            this.RemoveHoldButton.Text = "Remove";
            this.RemoveHoldButton.UseVisualStyleBackColor = true;
            this.RemoveHoldButton.Click += new System.EventHandler(this.RemoveHoldButton_Click);
            // 
            // HoldListBox
            // 
            this.HoldListBox.ContextMenuStrip = this.AttackContextMenu;
            this.HoldListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HoldListBox.FormattingEnabled = true;
            this.HoldListBox.Location = new System.Drawing.Point(84, 0);
            this.HoldListBox.Margin = new System.Windows.Forms.Padding(0);
            this.HoldListBox.Name = "HoldListBox";
            this.HoldListBox.Size = new System.Drawing.Size(175, 75);
            this.HoldListBox.TabIndex = 2;
            this.HoldListBox.SelectedIndexChanged += new System.EventHandler(this.HoldListBox_SelectedIndexChanged);
            this.HoldListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AttackListBox_MouseUp);
            // 
            // HoldTextBox
            // 
            this.HoldTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HoldTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("HoldTextBox.List")));
            this.HoldTextBox.Location = new System.Drawing.Point(88, 77);
            this.HoldTextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.HoldTextBox.Name = "HoldTextBox";
            this.HoldTextBox.Size = new System.Drawing.Size(167, 20);
            this.HoldTextBox.TabIndex = 26;
            this.HoldTextBox.TextChanged += new System.EventHandler(this.HoldTextBox_TextChanged);
            // 
            // AttackTable
            // 
            this.AttackTable.ColumnCount = 2;
            this.RightControlColumn.SetColumnSpan(this.AttackTable, 2);
            this.AttackTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.AttackTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AttackTable.Controls.Add(this.AttackButtonsFlowPanel, 0, 0);
            this.AttackTable.Controls.Add(this.AttackListBox, 1, 0);
            this.AttackTable.Controls.Add(this.AttackTextBox, 1, 1);
            this.AttackTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackTable.Location = new System.Drawing.Point(0, 121);
            this.AttackTable.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.AttackTable.Name = "AttackTable";
            this.AttackTable.RowCount = 2;
            this.AttackTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AttackTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.AttackTable.Size = new System.Drawing.Size(259, 99);
            this.AttackTable.TabIndex = 1;
            // 
            // AttackButtonsFlowPanel
            // 
            this.AttackButtonsFlowPanel.Controls.Add(this.AttackLabel);
            this.AttackButtonsFlowPanel.Controls.Add(this.AddAttackButton);
            this.AttackButtonsFlowPanel.Controls.Add(this.RemoveAttackButton);
            this.AttackButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackButtonsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.AttackButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AttackButtonsFlowPanel.Name = "AttackButtonsFlowPanel";
            this.AttackTable.SetRowSpan(this.AttackButtonsFlowPanel, 2);
            this.AttackButtonsFlowPanel.Size = new System.Drawing.Size(84, 99);
            this.AttackButtonsFlowPanel.TabIndex = 2;
            // 
            // AttackLabel
            // 
            this.AttackLabel.AutoSize = true;
            this.AttackLabel.Location = new System.Drawing.Point(3, 6);
            this.AttackLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.AttackLabel.MinimumSize = new System.Drawing.Size(76, 0);
            this.AttackLabel.Name = "AttackLabel";
            this.AttackLabel.Size = new System.Drawing.Size(76, 13);
            this.AttackLabel.TabIndex = 26;
            this.AttackLabel.Text = "Attack Start";
            // 
            // AddAttackButton
            // 
            this.AddAttackButton.Location = new System.Drawing.Point(3, 25);
            this.AddAttackButton.Name = "AddAttackButton";
            this.AddAttackButton.Size = new System.Drawing.Size(78, 23);
            this.AddAttackButton.TabIndex = 4;
            this.AddAttackButton.Text = "Add Attack...";
            this.AddAttackButton.UseVisualStyleBackColor = true;
            this.AddAttackButton.Click += new System.EventHandler(this.AddAttackButton_Click);
            // 
            // RemoveAttackButton
            // 
            this.RemoveAttackButton.Enabled = false;
            this.RemoveAttackButton.Location = new System.Drawing.Point(3, 54);
            this.RemoveAttackButton.Name = "RemoveAttackButton";
            this.RemoveAttackButton.Size = new System.Drawing.Size(78, 23);
            this.RemoveAttackButton.TabIndex = 5;
            this.RemoveAttackButton.Text = "Remove";
            this.RemoveAttackButton.UseVisualStyleBackColor = true;
            this.RemoveAttackButton.Click += new System.EventHandler(this.RemoveAttackButton_Click);
            // 
            // AttackListBox
            // 
            this.AttackListBox.ContextMenuStrip = this.AttackContextMenu;
            this.AttackListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackListBox.FormattingEnabled = true;
            this.AttackListBox.Location = new System.Drawing.Point(84, 0);
            this.AttackListBox.Margin = new System.Windows.Forms.Padding(0);
            this.AttackListBox.Name = "AttackListBox";
            this.AttackListBox.Size = new System.Drawing.Size(175, 75);
            this.AttackListBox.TabIndex = 1;
            this.AttackListBox.SelectedIndexChanged += new System.EventHandler(this.AttackListBox_SelectedIndexChanged);
            this.AttackListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AttackListBox_MouseUp);
            // 
            // AttackTextBox
            // 
            this.AttackTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttackTextBox.List = ((System.Collections.Generic.List<int>)(resources.GetObject("AttackTextBox.List")));
            this.AttackTextBox.Location = new System.Drawing.Point(88, 77);
            this.AttackTextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AttackTextBox.Name = "AttackTextBox";
            this.AttackTextBox.Size = new System.Drawing.Size(167, 20);
            this.AttackTextBox.TabIndex = 24;
            this.AttackTextBox.TextChanged += new System.EventHandler(this.AttackTextBox_TextChanged);
            // 
            // PreviewAttackButton
            // 
            this.PreviewAttackButton.Location = new System.Drawing.Point(262, 3);
            this.PreviewAttackButton.Name = "PreviewAttackButton";
            this.PreviewAttackButton.Size = new System.Drawing.Size(101, 23);
            this.PreviewAttackButton.TabIndex = 28;
            this.PreviewAttackButton.Text = "Preview Attack...";
            this.PreviewAttackButton.UseVisualStyleBackColor = true;
            this.PreviewAttackButton.Click += new System.EventHandler(this.PreviewAttackButton_Click);
            // 
            // QuickSelectGroupBox
            // 
            this.RightControlColumn.SetColumnSpan(this.QuickSelectGroupBox, 3);
            this.QuickSelectGroupBox.Controls.Add(this.QuickSelectSkillCheckBox);
            this.QuickSelectGroupBox.Controls.Add(this.QuickSelectMissButton);
            this.QuickSelectGroupBox.Controls.Add(this.QuickSelectHitButton);
            this.QuickSelectGroupBox.Controls.Add(this.QuickSelectCritButton);
            this.QuickSelectGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuickSelectGroupBox.Location = new System.Drawing.Point(0, 74);
            this.QuickSelectGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.QuickSelectGroupBox.Name = "QuickSelectGroupBox";
            this.QuickSelectGroupBox.Size = new System.Drawing.Size(390, 44);
            this.QuickSelectGroupBox.TabIndex = 29;
            this.QuickSelectGroupBox.TabStop = false;
            this.QuickSelectGroupBox.Text = "Quick Preview Selection";
            // 
            // QuickSelectSkillCheckBox
            // 
            this.QuickSelectSkillCheckBox.AutoSize = true;
            this.QuickSelectSkillCheckBox.Location = new System.Drawing.Point(258, 19);
            this.QuickSelectSkillCheckBox.Name = "QuickSelectSkillCheckBox";
            this.QuickSelectSkillCheckBox.Size = new System.Drawing.Size(51, 17);
            this.QuickSelectSkillCheckBox.TabIndex = 6;
            this.QuickSelectSkillCheckBox.Text = "Skill?";
            this.QuickSelectSkillCheckBox.UseVisualStyleBackColor = true;
            // 
            // QuickSelectMissButton
            // 
            this.QuickSelectMissButton.Location = new System.Drawing.Point(174, 15);
            this.QuickSelectMissButton.Name = "QuickSelectMissButton";
            this.QuickSelectMissButton.Size = new System.Drawing.Size(78, 23);
            this.QuickSelectMissButton.TabIndex = 5;
            this.QuickSelectMissButton.Text = "Miss";
            this.QuickSelectMissButton.UseVisualStyleBackColor = true;
            this.QuickSelectMissButton.Click += new System.EventHandler(this.QuickSelectMissButton_Click);
            // 
            // QuickSelectHitButton
            // 
            this.QuickSelectHitButton.Location = new System.Drawing.Point(6, 15);
            this.QuickSelectHitButton.Name = "QuickSelectHitButton";
            this.QuickSelectHitButton.Size = new System.Drawing.Size(78, 23);
            this.QuickSelectHitButton.TabIndex = 4;
            this.QuickSelectHitButton.Text = "Normal Hit";
            this.QuickSelectHitButton.UseVisualStyleBackColor = true;
            this.QuickSelectHitButton.Click += new System.EventHandler(this.QuickSelectHitButton_Click);
            // 
            // QuickSelectCritButton
            // 
            this.QuickSelectCritButton.Location = new System.Drawing.Point(90, 15);
            this.QuickSelectCritButton.Name = "QuickSelectCritButton";
            this.QuickSelectCritButton.Size = new System.Drawing.Size(78, 23);
            this.QuickSelectCritButton.TabIndex = 3;
            this.QuickSelectCritButton.Text = "Crit";
            this.QuickSelectCritButton.UseVisualStyleBackColor = true;
            this.QuickSelectCritButton.Click += new System.EventHandler(this.QuickSelectCritButton_Click);
            // 
            // DataListBox
            // 
            this.DataListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataListBox.FormattingEnabled = true;
            this.DataListBox.Location = new System.Drawing.Point(3, 3);
            this.DataListBox.Name = "DataListBox";
            this.DataListBox.Size = new System.Drawing.Size(178, 468);
            this.DataListBox.TabIndex = 0;
            this.DataListBox.SelectedIndexChanged += new System.EventHandler(this.DataListBox_SelectedIndexChanged);
            // 
            // LeftControlColumn
            // 
            this.LeftControlColumn.ColumnCount = 1;
            this.LeftControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LeftControlColumn.Controls.Add(this.AnimationNameListBox, 0, 1);
            this.LeftControlColumn.Controls.Add(this.AnimationSetTable, 0, 0);
            this.LeftControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftControlColumn.Location = new System.Drawing.Point(187, 3);
            this.LeftControlColumn.Name = "LeftControlColumn";
            this.LeftControlColumn.RowCount = 2;
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.LeftControlColumn.Size = new System.Drawing.Size(178, 468);
            this.LeftControlColumn.TabIndex = 2;
            // 
            // AnimationNameListBox
            // 
            this.AnimationNameListBox.BackColor = System.Drawing.SystemColors.Control;
            this.AnimationNameListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationNameListBox.FormattingEnabled = true;
            this.AnimationNameListBox.Location = new System.Drawing.Point(0, 123);
            this.AnimationNameListBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.AnimationNameListBox.Name = "AnimationNameListBox";
            this.AnimationNameListBox.Size = new System.Drawing.Size(178, 345);
            this.AnimationNameListBox.TabIndex = 0;
            // 
            // AnimationSetTable
            // 
            this.AnimationSetTable.ColumnCount = 1;
            this.AnimationSetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AnimationSetTable.Controls.Add(this.GenderListBox, 0, 0);
            this.AnimationSetTable.Controls.Add(this.GenderFlowPanel, 0, 1);
            this.AnimationSetTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnimationSetTable.Location = new System.Drawing.Point(0, 0);
            this.AnimationSetTable.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.AnimationSetTable.Name = "AnimationSetTable";
            this.AnimationSetTable.RowCount = 2;
            this.AnimationSetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AnimationSetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.AnimationSetTable.Size = new System.Drawing.Size(178, 117);
            this.AnimationSetTable.TabIndex = 2;
            // 
            // GenderListBox
            // 
            this.GenderListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenderListBox.FormattingEnabled = true;
            this.GenderListBox.Location = new System.Drawing.Point(0, 0);
            this.GenderListBox.Margin = new System.Windows.Forms.Padding(0);
            this.GenderListBox.Name = "GenderListBox";
            this.GenderListBox.Size = new System.Drawing.Size(178, 89);
            this.GenderListBox.TabIndex = 1;
            this.GenderListBox.SelectedIndexChanged += new System.EventHandler(this.GenderListBox_SelectedIndexChanged);
            // 
            // GenderFlowPanel
            // 
            this.GenderFlowPanel.Controls.Add(this.AddSetButton);
            this.GenderFlowPanel.Controls.Add(this.RemoveSetButton);
            this.GenderFlowPanel.Controls.Add(this.AnimationSetSpinner);
            this.GenderFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenderFlowPanel.Location = new System.Drawing.Point(0, 89);
            this.GenderFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GenderFlowPanel.Name = "GenderFlowPanel";
            this.GenderFlowPanel.Size = new System.Drawing.Size(178, 28);
            this.GenderFlowPanel.TabIndex = 0;
            // 
            // AddSetButton
            // 
            this.AddSetButton.Location = new System.Drawing.Point(3, 3);
            this.AddSetButton.Name = "AddSetButton";
            this.AddSetButton.Size = new System.Drawing.Size(57, 23);
            this.AddSetButton.TabIndex = 0;
            this.AddSetButton.Text = "Add";
            this.AddSetButton.UseVisualStyleBackColor = true;
            this.AddSetButton.Click += new System.EventHandler(this.AddSetButton_Click);
            // 
            // RemoveSetButton
            // 
            this.RemoveSetButton.Enabled = false;
            this.RemoveSetButton.Location = new System.Drawing.Point(66, 3);
            this.RemoveSetButton.Name = "RemoveSetButton";
            this.RemoveSetButton.Size = new System.Drawing.Size(57, 23);
            this.RemoveSetButton.TabIndex = 1;
            this.RemoveSetButton.Text = "Remove";
            this.RemoveSetButton.UseVisualStyleBackColor = true;
            this.RemoveSetButton.Click += new System.EventHandler(this.RemoveSetButton_Click);
            // 
            // AnimationSetSpinner
            // 
            this.AnimationSetSpinner.Location = new System.Drawing.Point(129, 5);
            this.AnimationSetSpinner.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.AnimationSetSpinner.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AnimationSetSpinner.Name = "AnimationSetSpinner";
            this.AnimationSetSpinner.Size = new System.Drawing.Size(44, 20);
            this.AnimationSetSpinner.TabIndex = 2;
            this.AnimationSetSpinner.ValueChanged += new System.EventHandler(this.AnimationSetSpinner_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ProgramControlsFlowPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.AddRemoveFlowPanel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 483);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 74);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ProgramControlsFlowPanel
            // 
            this.ProgramControlsFlowPanel.Controls.Add(this.SaveButton);
            this.ProgramControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgramControlsFlowPanel.Location = new System.Drawing.Point(187, 3);
            this.ProgramControlsFlowPanel.Name = "ProgramControlsFlowPanel";
            this.ProgramControlsFlowPanel.Size = new System.Drawing.Size(588, 68);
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
            this.AddRemoveFlowPanel.Controls.Add(this.LoadConfigDataButton);
            this.AddRemoveFlowPanel.Controls.Add(this.LoadAllConfigDataButton);
            this.AddRemoveFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddRemoveFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.AddRemoveFlowPanel.Name = "AddRemoveFlowPanel";
            this.AddRemoveFlowPanel.Size = new System.Drawing.Size(178, 68);
            this.AddRemoveFlowPanel.TabIndex = 2;
            // 
            // LoadConfigDataButton
            // 
            this.LoadConfigDataButton.Location = new System.Drawing.Point(3, 3);
            this.LoadConfigDataButton.Name = "LoadConfigDataButton";
            this.LoadConfigDataButton.Size = new System.Drawing.Size(109, 23);
            this.LoadConfigDataButton.TabIndex = 2;
            this.LoadConfigDataButton.Text = "Load from Config";
            this.LoadConfigDataButton.UseVisualStyleBackColor = true;
            this.LoadConfigDataButton.Click += new System.EventHandler(this.LoadConfigDataButton_Click);
            // 
            // LoadAllConfigDataButton
            // 
            this.LoadAllConfigDataButton.Location = new System.Drawing.Point(3, 32);
            this.LoadAllConfigDataButton.Name = "LoadAllConfigDataButton";
            this.LoadAllConfigDataButton.Size = new System.Drawing.Size(109, 23);
            this.LoadAllConfigDataButton.TabIndex = 3;
            this.LoadAllConfigDataButton.Text = "Load All from Config";
            this.LoadAllConfigDataButton.UseVisualStyleBackColor = true;
            this.LoadAllConfigDataButton.Click += new System.EventHandler(this.LoadAllConfigDataButton_Click);
            // 
            // TactileBattlerEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTableLayout);
            this.MinimumSize = new System.Drawing.Size(784, 560);
            this.Name = "TactileBattlerEditor";
            this.Size = new System.Drawing.Size(784, 560);
            this.MainTableLayout.ResumeLayout(false);
            this.ControlsTableColumns.ResumeLayout(false);
            this.BattlerTabs.ResumeLayout(false);
            this.DefaultAnimTab.ResumeLayout(false);
            this.DefaultsControlColumn.ResumeLayout(false);
            this.DefaultAnimsFlowPanel.ResumeLayout(false);
            this.DefaultAnimsFlowPanel.PerformLayout();
            this.DefaultPreviewFlowPanel.ResumeLayout(false);
            this.AttackAnimTab.ResumeLayout(false);
            this.RightControlColumn.ResumeLayout(false);
            this.RightControlColumn.PerformLayout();
            this.AttackSetTable.ResumeLayout(false);
            this.AttackSetContextMenu.ResumeLayout(false);
            this.AttackSetFlowPanel.ResumeLayout(false);
            this.ReturnTable.ResumeLayout(false);
            this.ReturnTable.PerformLayout();
            this.AttackContextMenu.ResumeLayout(false);
            this.ReturnButtonsFlowPanel.ResumeLayout(false);
            this.ReturnButtonsFlowPanel.PerformLayout();
            this.HoldTable.ResumeLayout(false);
            this.HoldTable.PerformLayout();
            this.HoldButtonsFlowPanel.ResumeLayout(false);
            this.HoldButtonsFlowPanel.PerformLayout();
            this.AttackTable.ResumeLayout(false);
            this.AttackTable.PerformLayout();
            this.AttackButtonsFlowPanel.ResumeLayout(false);
            this.AttackButtonsFlowPanel.PerformLayout();
            this.QuickSelectGroupBox.ResumeLayout(false);
            this.QuickSelectGroupBox.PerformLayout();
            this.LeftControlColumn.ResumeLayout(false);
            this.AnimationSetTable.ResumeLayout(false);
            this.GenderFlowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnimationSetSpinner)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ProgramControlsFlowPanel.ResumeLayout(false);
            this.AddRemoveFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel MainTableLayout;
        private TableLayoutPanel ControlsTableColumns;
        private ListBox DataListBox;
        private TabControl BattlerTabs;
        private TabPage DefaultAnimTab;
        private TabPage AttackAnimTab;
        private Button SaveButton;
        private TableLayoutPanel LeftControlColumn;
        private ListBox AnimationNameListBox;
        private TableLayoutPanel AnimationSetTable;
        private ListBox GenderListBox;
        private FlowLayoutPanel GenderFlowPanel;
        private Button AddSetButton;
        private Button RemoveSetButton;
        private FlowLayoutPanel ProgramControlsFlowPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel AddRemoveFlowPanel;
        private Button LoadConfigDataButton;
        private Button LoadAllConfigDataButton;
        private Label IdleLabel;
        private Label AvoidLabel;
        private Label AvoidReturnLabel;
        private Label GetHitLabel;
        private Label GetCritLabel;
        private Label DanceLabel;
        private Label DanceHoldLabel;
        private Label DanceReturnLabel;
        private Label PreFightLabel;
        private FlowLayoutPanel DefaultPreviewFlowPanel;
        private ComboBox DefaultPreviewComboBox;
        private Button DefaultPreviewButton;
        private FlowLayoutPanel DefaultAnimsFlowPanel;
        private TableLayoutPanel DefaultsControlColumn;
        private TableLayoutPanel RightControlColumn;
        private TableLayoutPanel AttackSetTable;
        private ListBox AttackSetListBox;
        private FlowLayoutPanel AttackSetFlowPanel;
        private Button AddAttackSetButton;
        private Button RemoveAttackSetButton;
        private TableLayoutPanel ReturnTable;
        private ListBox ReturnListBox;
        private FlowLayoutPanel ReturnButtonsFlowPanel;
        private Label ReturnLabel;
        private Button AddReturnButton;
        private Button RemoveReturnButton;
        private TableLayoutPanel HoldTable;
        private FlowLayoutPanel HoldButtonsFlowPanel;
        private Label HoldLabel;
        private Button AddHoldButton;
        private Button RemoveHoldButton;
        private ListBox HoldListBox;
        private TableLayoutPanel AttackTable;
        private FlowLayoutPanel AttackButtonsFlowPanel;
        private Label AttackLabel;
        private Button AddAttackButton;
        private Button RemoveAttackButton;
        private ListBox AttackListBox;
        private NumericUpDown AnimationSetSpinner;
        private IntListTextBox IdleTextBox;
        private IntListTextBox AvoidTextBox;
        private IntListTextBox AvoidReturnTextBox;
        private IntListTextBox GetHitTextBox;
        private IntListTextBox GetCritTextBox;
        private IntListTextBox DanceTextBox;
        private IntListTextBox DanceHoldTextBox;
        private IntListTextBox DanceReturnTextBox;
        private IntListTextBox PreFightTextBox;
        private IntListTextBox ReturnTextBox;
        private IntListTextBox HoldTextBox;
        private IntListTextBox AttackTextBox;
        private IntListTextBox IdlePreviewTextBox;
        private IntListTextBox AvoidPreviewTextBox;
        private IntListTextBox AvoidReturnPreviewTextBox;
        private IntListTextBox GetHitPreviewTextBox;
        private IntListTextBox GetCritPreviewTextBox;
        private IntListTextBox PreFightPreviewTextBox;
        private IntListTextBox DancePreviewTextBox;
        private IntListTextBox DanceHoldPreviewTextBox;
        private IntListTextBox DanceReturnPreviewTextBox;
        private IntListTextBox ReturnPreviewTextBox;
        private IntListTextBox HoldPreviewTextBox;
        private IntListTextBox AttackPreviewTextBox;
        private Button PreviewAttackButton;
        private ToolTip TactileEditorToolTip;
        private ContextMenuStrip AttackSetContextMenu;
        private System.Windows.Forms.ToolStripMenuItem AttackSetContext_EditMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem AttackSetContext_CutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackSetContext_CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackSetContext_PasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackSetContext_PasteBelowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackSetContext_DeleteMenuItem;
        private ContextMenuStrip AttackContextMenu;
        private System.Windows.Forms.ToolStripMenuItem AttackContext_EditMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AttackContext_CutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackContext_CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackContext_PasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackContext_PasteBelowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AttackContext_DeleteMenuItem;
        private GroupBox QuickSelectGroupBox;
        private Button QuickSelectMissButton;
        private Button QuickSelectHitButton;
        private Button QuickSelectCritButton;
        private CheckBox QuickSelectSkillCheckBox;
    }
}
