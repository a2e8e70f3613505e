namespace TactileCoreEditor.TactileExampleEditor {
    partial class TactileExampleEditor {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.MainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ControlsTableColumns = new System.Windows.Forms.TableLayoutPanel();
            this.DataListPanel = new System.Windows.Forms.Panel();
            this.DataListBox = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ProgramControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.AddRemoveFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddDataButton = new System.Windows.Forms.Button();
            this.DataPositionSpinner = new System.Windows.Forms.NumericUpDown();
            this.RemoveDataButton = new System.Windows.Forms.Button();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainTableLayout.SuspendLayout();
            this.ControlsTableColumns.SuspendLayout();
            this.DataListPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ProgramControlsFlowPanel.SuspendLayout();
            this.AddRemoveFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataPositionSpinner)).BeginInit();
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
            this.ControlsTableColumns.ColumnCount = 2;
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ControlsTableColumns.Controls.Add(this.DataListPanel, 0, 0);
            this.ControlsTableColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsTableColumns.Location = new System.Drawing.Point(3, 3);
            this.ControlsTableColumns.Name = "ControlsTableColumns";
            this.ControlsTableColumns.RowCount = 1;
            this.ControlsTableColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTableColumns.Size = new System.Drawing.Size(778, 474);
            this.ControlsTableColumns.TabIndex = 0;
            // 
            // DataListPanel
            // 
            this.DataListPanel.Controls.Add(this.DataListBox);
            this.DataListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataListPanel.Location = new System.Drawing.Point(0, 0);
            this.DataListPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataListPanel.Name = "DataListPanel";
            this.DataListPanel.Size = new System.Drawing.Size(200, 474);
            this.DataListPanel.TabIndex = 2;
            // 
            // DataListBox
            // 
            this.DataListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataListBox.FormattingEnabled = true;
            this.DataListBox.Location = new System.Drawing.Point(0, 0);
            this.DataListBox.Name = "DataListBox";
            this.DataListBox.Size = new System.Drawing.Size(200, 474);
            this.DataListBox.TabIndex = 0;
            this.DataListBox.SelectedIndexChanged += new System.EventHandler(this.DataListBox_SelectedIndexChanged);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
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
            this.AddRemoveFlowPanel.Controls.Add(this.AddDataButton);
            this.AddRemoveFlowPanel.Controls.Add(this.DataPositionSpinner);
            this.AddRemoveFlowPanel.Controls.Add(this.RemoveDataButton);
            this.AddRemoveFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddRemoveFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.AddRemoveFlowPanel.Name = "AddRemoveFlowPanel";
            this.AddRemoveFlowPanel.Size = new System.Drawing.Size(194, 68);
            this.AddRemoveFlowPanel.TabIndex = 2;
            // 
            // AddDataButton
            // 
            this.AddDataButton.Location = new System.Drawing.Point(3, 3);
            this.AddDataButton.Name = "AddDataButton";
            this.AddDataButton.Size = new System.Drawing.Size(97, 23);
            this.AddDataButton.TabIndex = 1;
            this.AddDataButton.Text = "Add Data";
            this.AddDataButton.UseVisualStyleBackColor = true;
            this.AddDataButton.Click += new System.EventHandler(this.AddDataButton_Click);
            // 
            // DataPositionSpinner
            // 
            this.DataPositionSpinner.Location = new System.Drawing.Point(106, 3);
            this.DataPositionSpinner.Maximum = 2;
            this.DataPositionSpinner.Name = "DataPositionSpinner";
            this.DataPositionSpinner.Size = new System.Drawing.Size(18, 20);
            this.DataPositionSpinner.TabIndex = 3;
            this.DataPositionSpinner.Value = 1;
            this.DataPositionSpinner.ValueChanged += new System.EventHandler(this.DataPositionSpinner_ValueChanged);
            // 
            // RemoveDataButton
            // 
            this.RemoveDataButton.Location = new System.Drawing.Point(3, 32);
            this.RemoveDataButton.Name = "RemoveDataButton";
            this.RemoveDataButton.Size = new System.Drawing.Size(97, 23);
            this.RemoveDataButton.TabIndex = 2;
            this.RemoveDataButton.Text = "Remove Data";
            this.RemoveDataButton.UseVisualStyleBackColor = true;
            this.RemoveDataButton.Click += new System.EventHandler(this.RemoveDataButton_Click);
            // 
            // TactileExampleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTableLayout);
            this.MaximumSize = new System.Drawing.Size(784, 1080);
            this.MinimumSize = new System.Drawing.Size(784, 560);
            this.Name = "TactileExampleEditor";
            this.Size = new System.Drawing.Size(784, 560);
            this.MainTableLayout.ResumeLayout(false);
            this.ControlsTableColumns.ResumeLayout(false);
            this.DataListPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ProgramControlsFlowPanel.ResumeLayout(false);
            this.AddRemoveFlowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataPositionSpinner)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel MainTableLayout;
        private System.Windows.Forms.TableLayoutPanel ControlsTableColumns;
        private System.Windows.Forms.FlowLayoutPanel ProgramControlsFlowPanel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel AddRemoveFlowPanel;
        private System.Windows.Forms.Button AddDataButton;
        private System.Windows.Forms.Button RemoveDataButton;
        private System.Windows.Forms.Panel DataListPanel;
        private System.Windows.Forms.ListBox DataListBox;
        private System.Windows.Forms.ToolTip TactileEditorToolTip;
        private System.Windows.Forms.NumericUpDown DataPositionSpinner;
    }
}
