using System;

namespace TactileCoreEditor.Controls
{
    using System.Windows.Forms;
    
    public partial class NewProjectForm
    {
        private System.ComponentModel.IContainer components = null;

        private Label ProjectNameLabel;
        private Label LocationLabel;
        private Label ContentLocationLabel;
        private OpenFileDialog OpenContentFileDialog;
        private Button BrowseLocationButton;
        private Button BrowseContentButton;
        private TextBox LocationTextBox;
        private TextBox ContentLocationTextBox;
        private TextBox ProjectNameTextBox;
        private FlowLayoutPanel FileFlowPanel;
        private TableLayoutPanel NewProjectTable;
        private FlowLayoutPanel ControlsFlowPanel;
        private Button CancelNewProjectButton;
        private Button OkayButton;
        private Label TitleLabel;
        private TextBox TitleTextBox;
        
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
            this.ProjectNameLabel = new System.Windows.Forms.Label();
            this.LocationLabel = new System.Windows.Forms.Label();
            this.ContentLocationLabel = new System.Windows.Forms.Label();
            this.OpenContentFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BrowseLocationButton = new System.Windows.Forms.Button();
            this.BrowseContentButton = new System.Windows.Forms.Button();
            this.LocationTextBox = new System.Windows.Forms.TextBox();
            this.ContentLocationTextBox = new System.Windows.Forms.TextBox();
            this.ProjectNameTextBox = new System.Windows.Forms.TextBox();
            this.NewProjectTable = new System.Windows.Forms.TableLayoutPanel();
            this.FileFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.ControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CancelNewProjectButton = new System.Windows.Forms.Button();
            this.OkayButton = new System.Windows.Forms.Button();
            this.NewProjectTable.SuspendLayout();
            this.FileFlowPanel.SuspendLayout();
            this.ControlsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProjectNameLabel
            // 
            this.ProjectNameLabel.AutoSize = true;
            this.ProjectNameLabel.Location = new System.Drawing.Point(23, 36);
            this.ProjectNameLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ProjectNameLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.ProjectNameLabel.Name = "ProjectNameLabel";
            this.ProjectNameLabel.Size = new System.Drawing.Size(112, 13);
            this.ProjectNameLabel.TabIndex = 2;
            this.ProjectNameLabel.Text = "Project Folder Name:";
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.Location = new System.Drawing.Point(23, 64);
            this.LocationLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 19);
            this.LocationLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(112, 13);
            this.LocationLabel.TabIndex = 4;
            this.LocationLabel.Text = "Project Location:";
            // 
            // ContentLocationLabel
            // 
            this.ContentLocationLabel.AutoSize = true;
            this.ContentLocationLabel.Location = new System.Drawing.Point(23, 104);
            this.ContentLocationLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ContentLocationLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.ContentLocationLabel.Name = "ContentLocationLabel";
            this.ContentLocationLabel.Size = new System.Drawing.Size(112, 13);
            this.ContentLocationLabel.TabIndex = 7;
            this.ContentLocationLabel.Text = "Content Source:";
            // 
            // OpenContentFileDialog
            // 
            this.OpenContentFileDialog.Filter = "Zip Archives|*.zip";
            // 
            // BrowseLocationButton
            // 
            this.FileFlowPanel.SetFlowBreak(this.BrowseLocationButton, true);
            this.BrowseLocationButton.Location = new System.Drawing.Point(601, 59);
            this.BrowseLocationButton.Name = "BrowseLocationButton";
            this.BrowseLocationButton.Size = new System.Drawing.Size(68, 23);
            this.BrowseLocationButton.TabIndex = 6;
            this.BrowseLocationButton.Text = "Browse...";
            this.BrowseLocationButton.UseVisualStyleBackColor = true;
            this.BrowseLocationButton.Click += new System.EventHandler(this.BrowseLocationButton_Click);
            // 
            // BrowseContentButton
            // 
            this.FileFlowPanel.SetFlowBreak(this.BrowseContentButton, true);
            this.BrowseContentButton.Location = new System.Drawing.Point(601, 99);
            this.BrowseContentButton.Name = "BrowseContentButton";
            this.BrowseContentButton.Size = new System.Drawing.Size(68, 23);
            this.BrowseContentButton.TabIndex = 9;
            this.BrowseContentButton.Text = "Browse...";
            this.BrowseContentButton.UseVisualStyleBackColor = true;
            this.BrowseContentButton.Click += new System.EventHandler(this.BrowseContentButton_Click);
            // 
            // LocationTextBox
            // 
            this.LocationTextBox.Location = new System.Drawing.Point(141, 61);
            this.LocationTextBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.LocationTextBox.Name = "LocationTextBox";
            this.LocationTextBox.Size = new System.Drawing.Size(454, 20);
            this.LocationTextBox.TabIndex = 5;
            this.LocationTextBox.TextChanged += new System.EventHandler(this.ValidatingTextBox_TextChanged);
            // 
            // ContentLocationTextBox
            // 
            this.ContentLocationTextBox.Location = new System.Drawing.Point(141, 101);
            this.ContentLocationTextBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ContentLocationTextBox.Name = "ContentLocationTextBox";
            this.ContentLocationTextBox.Size = new System.Drawing.Size(454, 20);
            this.ContentLocationTextBox.TabIndex = 8;
            this.ContentLocationTextBox.TextChanged += new System.EventHandler(this.ValidatingTextBox_TextChanged);
            // 
            // ProjectNameTextBox
            // 
            this.FileFlowPanel.SetFlowBreak(this.ProjectNameTextBox, true);
            this.ProjectNameTextBox.Location = new System.Drawing.Point(141, 33);
            this.ProjectNameTextBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ProjectNameTextBox.Name = "ProjectNameTextBox";
            this.ProjectNameTextBox.Size = new System.Drawing.Size(192, 20);
            this.ProjectNameTextBox.TabIndex = 3;
            this.ProjectNameTextBox.Text = "TactileGame";
            this.ProjectNameTextBox.TextChanged += new System.EventHandler(this.ValidatingTextBox_TextChanged);
            // 
            // NewProjectTable
            // 
            this.NewProjectTable.ColumnCount = 1;
            this.NewProjectTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NewProjectTable.Controls.Add(this.FileFlowPanel, 0, 0);
            this.NewProjectTable.Controls.Add(this.ControlsFlowPanel, 0, 1);
            this.NewProjectTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewProjectTable.Location = new System.Drawing.Point(0, 0);
            this.NewProjectTable.Name = "NewProjectTable";
            this.NewProjectTable.RowCount = 2;
            this.NewProjectTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NewProjectTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.NewProjectTable.Size = new System.Drawing.Size(704, 185);
            this.NewProjectTable.TabIndex = 0;
            // 
            // FileFlowPanel
            // 
            this.FileFlowPanel.Controls.Add(this.TitleLabel);
            this.FileFlowPanel.Controls.Add(this.TitleTextBox);
            this.FileFlowPanel.Controls.Add(this.ProjectNameLabel);
            this.FileFlowPanel.Controls.Add(this.ProjectNameTextBox);
            this.FileFlowPanel.Controls.Add(this.LocationLabel);
            this.FileFlowPanel.Controls.Add(this.LocationTextBox);
            this.FileFlowPanel.Controls.Add(this.BrowseLocationButton);
            this.FileFlowPanel.Controls.Add(this.ContentLocationLabel);
            this.FileFlowPanel.Controls.Add(this.ContentLocationTextBox);
            this.FileFlowPanel.Controls.Add(this.BrowseContentButton);
            this.FileFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.FileFlowPanel.Name = "FileFlowPanel";
            this.FileFlowPanel.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.FileFlowPanel.Size = new System.Drawing.Size(698, 144);
            this.FileFlowPanel.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(23, 8);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.TitleLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(112, 13);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Title:";
            // 
            // TitleTextBox
            // 
            this.FileFlowPanel.SetFlowBreak(this.TitleTextBox, true);
            this.TitleTextBox.Location = new System.Drawing.Point(141, 5);
            this.TitleTextBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(192, 20);
            this.TitleTextBox.TabIndex = 1;
            this.TitleTextBox.Text = "Tactile Sample Game";
            this.TitleTextBox.TextChanged += new System.EventHandler(this.ValidatingTextBox_TextChanged);
            // 
            // ControlsFlowPanel
            // 
            this.ControlsFlowPanel.Controls.Add(this.CancelNewProjectButton);
            this.ControlsFlowPanel.Controls.Add(this.OkayButton);
            this.ControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ControlsFlowPanel.Location = new System.Drawing.Point(3, 153);
            this.ControlsFlowPanel.Name = "ControlsFlowPanel";
            this.ControlsFlowPanel.Size = new System.Drawing.Size(698, 29);
            this.ControlsFlowPanel.TabIndex = 1;
            // 
            // CancelNewProjectButton
            // 
            this.CancelNewProjectButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelNewProjectButton.Location = new System.Drawing.Point(620, 3);
            this.CancelNewProjectButton.Name = "CancelNewProjectButton";
            this.CancelNewProjectButton.Size = new System.Drawing.Size(75, 23);
            this.CancelNewProjectButton.TabIndex = 1;
            this.CancelNewProjectButton.Text = "Cancel";
            this.CancelNewProjectButton.UseVisualStyleBackColor = true;
            // 
            // OkayButton
            // 
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Enabled = false;
            this.OkayButton.Location = new System.Drawing.Point(539, 3);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(75, 23);
            this.OkayButton.TabIndex = 0;
            this.OkayButton.Text = "Okay";
            this.OkayButton.UseVisualStyleBackColor = true;
            // 
            // NewProjectForm
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelNewProjectButton;
            this.ClientSize = new System.Drawing.Size(704, 185);
            this.Controls.Add(this.NewProjectTable);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(720, 224);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(720, 224);
            this.Name = "NewProjectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "New Project";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewProjectForm_FormClosing);
            this.Shown += new System.EventHandler(this.NewProjectForm_Shown);
            this.NewProjectTable.ResumeLayout(false);
            this.FileFlowPanel.ResumeLayout(false);
            this.FileFlowPanel.PerformLayout();
            this.ControlsFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
