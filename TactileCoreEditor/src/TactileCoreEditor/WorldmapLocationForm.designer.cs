namespace TactileCoreEditor {
	partial class WorldmapLocationForm {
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.WorldmapTable = new System.Windows.Forms.TableLayoutPanel();
			this.WorldmapFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.OkayButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.LocationLabel = new System.Windows.Forms.Label();
			this.WorldmapScrollPanel = new System.Windows.Forms.Panel();
			this.WorldmapPictureBox = new System.Windows.Forms.PictureBox();
			this.WorldmapTable.SuspendLayout();
			this.WorldmapFlowPanel.SuspendLayout();
			this.WorldmapScrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WorldmapPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// WorldmapTable
			// 
			this.WorldmapTable.ColumnCount = 2;
			this.WorldmapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.WorldmapTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.WorldmapTable.Controls.Add(this.WorldmapFlowPanel, 1, 0);
			this.WorldmapTable.Controls.Add(this.WorldmapScrollPanel, 0, 0);
			this.WorldmapTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WorldmapTable.Location = new System.Drawing.Point(0, 0);
			this.WorldmapTable.Name = "WorldmapTable";
			this.WorldmapTable.RowCount = 1;
			this.WorldmapTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.WorldmapTable.Size = new System.Drawing.Size(434, 212);
			this.WorldmapTable.TabIndex = 0;
			// 
			// WorldmapFlowPanel
			// 
			this.WorldmapFlowPanel.Controls.Add(this.OkayButton);
			this.WorldmapFlowPanel.Controls.Add(this.CancelButton);
			this.WorldmapFlowPanel.Controls.Add(this.LocationLabel);
			this.WorldmapFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WorldmapFlowPanel.Location = new System.Drawing.Point(345, 3);
			this.WorldmapFlowPanel.Name = "WorldmapFlowPanel";
			this.WorldmapFlowPanel.Size = new System.Drawing.Size(86, 206);
			this.WorldmapFlowPanel.TabIndex = 1;
			// 
			// OkayButton
			// 
			this.OkayButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkayButton.Location = new System.Drawing.Point(3, 3);
			this.OkayButton.Name = "OkayButton";
			this.OkayButton.Size = new System.Drawing.Size(80, 23);
			this.OkayButton.TabIndex = 2;
			this.OkayButton.Text = "Okay";
			this.OkayButton.UseVisualStyleBackColor = true;
			this.OkayButton.Click += new System.EventHandler(this.OkayButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(3, 32);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(80, 23);
			this.CancelButton.TabIndex = 3;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// LocationLabel
			// 
			this.LocationLabel.AutoSize = true;
			this.LocationLabel.Location = new System.Drawing.Point(3, 61);
			this.LocationLabel.Margin = new System.Windows.Forms.Padding(3);
			this.LocationLabel.Name = "LocationLabel";
			this.LocationLabel.Size = new System.Drawing.Size(35, 13);
			this.LocationLabel.TabIndex = 4;
			this.LocationLabel.Text = "label1";
			// 
			// WorldmapScrollPanel
			// 
			this.WorldmapScrollPanel.AutoScroll = true;
			this.WorldmapScrollPanel.Controls.Add(this.WorldmapPictureBox);
			this.WorldmapScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WorldmapScrollPanel.Location = new System.Drawing.Point(3, 3);
			this.WorldmapScrollPanel.Name = "WorldmapScrollPanel";
			this.WorldmapScrollPanel.Size = new System.Drawing.Size(336, 206);
			this.WorldmapScrollPanel.TabIndex = 0;
			// 
			// WorldmapPictureBox
			// 
			this.WorldmapPictureBox.Location = new System.Drawing.Point(0, 0);
			this.WorldmapPictureBox.Name = "WorldmapPictureBox";
			this.WorldmapPictureBox.Size = new System.Drawing.Size(100, 50);
			this.WorldmapPictureBox.TabIndex = 4;
			this.WorldmapPictureBox.TabStop = false;
			// 
			// WorldmapLocationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(434, 212);
			this.Controls.Add(this.WorldmapTable);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "WorldmapLocationForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WorldmapLocationForm";
			this.WorldmapTable.ResumeLayout(false);
			this.WorldmapFlowPanel.ResumeLayout(false);
			this.WorldmapFlowPanel.PerformLayout();
			this.WorldmapScrollPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WorldmapPictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel WorldmapTable;
		private System.Windows.Forms.FlowLayoutPanel WorldmapFlowPanel;
		private System.Windows.Forms.Button OkayButton;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Panel WorldmapScrollPanel;
		private System.Windows.Forms.PictureBox WorldmapPictureBox;
		private System.Windows.Forms.Label LocationLabel;
	}
}
