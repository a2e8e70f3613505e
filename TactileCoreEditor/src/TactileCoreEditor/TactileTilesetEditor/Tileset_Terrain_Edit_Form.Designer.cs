namespace TactileCoreEditor.TactileTilesetEditor
{
    partial class Tileset_Terrain_Edit_Form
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
            this.TilesetPanel = new System.Windows.Forms.Panel();
            this.TilesetPictureBox = new System.Windows.Forms.PictureBox();
            this.SidePanel = new System.Windows.Forms.Panel();
            this.TerrainListBox = new System.Windows.Forms.ListBox();
            this.TerrainLabel = new System.Windows.Forms.Label();
            this.TileLabel = new System.Windows.Forms.Label();
            this.ButtonFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CancelEditButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.TilesetPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TilesetPictureBox)).BeginInit();
            this.SidePanel.SuspendLayout();
            this.ButtonFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TilesetPanel
            // 
            this.TilesetPanel.AutoScroll = true;
            this.TilesetPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TilesetPanel.Controls.Add(this.TilesetPictureBox);
            this.TilesetPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TilesetPanel.Location = new System.Drawing.Point(0, 0);
            this.TilesetPanel.Name = "TilesetPanel";
            this.TilesetPanel.Size = new System.Drawing.Size(424, 441);
            this.TilesetPanel.TabIndex = 0;
            // 
            // TilesetPictureBox
            // 
            this.TilesetPictureBox.Location = new System.Drawing.Point(0, 0);
            this.TilesetPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.TilesetPictureBox.Name = "TilesetPictureBox";
            this.TilesetPictureBox.Size = new System.Drawing.Size(256, 256);
            this.TilesetPictureBox.TabIndex = 0;
            this.TilesetPictureBox.TabStop = false;
            this.TilesetPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.TilesetPictureBox_Paint);
            this.TilesetPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TilesetPictureBox_MouseDown);
            this.TilesetPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TilesetPictureBox_MouseMove);
            // 
            // SidePanel
            // 
            this.SidePanel.Controls.Add(this.TerrainListBox);
            this.SidePanel.Controls.Add(this.TerrainLabel);
            this.SidePanel.Controls.Add(this.TileLabel);
            this.SidePanel.Controls.Add(this.ButtonFlowPanel);
            this.SidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SidePanel.Location = new System.Drawing.Point(424, 0);
            this.SidePanel.Name = "SidePanel";
            this.SidePanel.Size = new System.Drawing.Size(200, 441);
            this.SidePanel.TabIndex = 1;
            // 
            // TerrainListBox
            // 
            this.TerrainListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TerrainListBox.FormattingEnabled = true;
            this.TerrainListBox.Location = new System.Drawing.Point(0, 20);
            this.TerrainListBox.Name = "TerrainListBox";
            this.TerrainListBox.Size = new System.Drawing.Size(200, 352);
            this.TerrainListBox.TabIndex = 0;
            // 
            // TerrainLabel
            // 
            this.TerrainLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TerrainLabel.Location = new System.Drawing.Point(0, 0);
            this.TerrainLabel.Name = "TerrainLabel";
            this.TerrainLabel.Size = new System.Drawing.Size(200, 20);
            this.TerrainLabel.TabIndex = 1;
            this.TerrainLabel.Text = "Terrain (left click a tile to set it):";
            this.TerrainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TileLabel
            // 
            this.TileLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TileLabel.Location = new System.Drawing.Point(0, 372);
            this.TileLabel.Name = "TileLabel";
            this.TileLabel.Size = new System.Drawing.Size(200, 34);
            this.TileLabel.TabIndex = 2;
            this.TileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonFlowPanel
            // 
            this.ButtonFlowPanel.Controls.Add(this.CancelEditButton);
            this.ButtonFlowPanel.Controls.Add(this.OkButton);
            this.ButtonFlowPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonFlowPanel.Location = new System.Drawing.Point(0, 406);
            this.ButtonFlowPanel.Name = "ButtonFlowPanel";
            this.ButtonFlowPanel.Size = new System.Drawing.Size(200, 35);
            this.ButtonFlowPanel.TabIndex = 3;
            // 
            // CancelEditButton
            // 
            this.CancelEditButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelEditButton.Location = new System.Drawing.Point(122, 3);
            this.CancelEditButton.Name = "CancelEditButton";
            this.CancelEditButton.Size = new System.Drawing.Size(75, 23);
            this.CancelEditButton.TabIndex = 1;
            this.CancelEditButton.Text = "Cancel";
            this.CancelEditButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(41, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // Tileset_Terrain_Edit_Form
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelEditButton;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.TilesetPanel);
            this.Controls.Add(this.SidePanel);
            this.MinimizeBox = false;
            this.Name = "Tileset_Terrain_Edit_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Terrain";
            this.TilesetPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TilesetPictureBox)).EndInit();
            this.SidePanel.ResumeLayout(false);
            this.ButtonFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel TilesetPanel;
        private System.Windows.Forms.PictureBox TilesetPictureBox;
        private System.Windows.Forms.Panel SidePanel;
        private System.Windows.Forms.ListBox TerrainListBox;
        private System.Windows.Forms.Label TerrainLabel;
        private System.Windows.Forms.Label TileLabel;
        private System.Windows.Forms.FlowLayoutPanel ButtonFlowPanel;
        private System.Windows.Forms.Button CancelEditButton;
        private System.Windows.Forms.Button OkButton;
    }
}
