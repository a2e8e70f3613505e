namespace TactileCoreEditor
{
    partial class UnitDiffForm
    {
        
        private System.ComponentModel.IContainer components = null;

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        
        private void InitializeComponent()
        {
            this.ReportTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ReportTextBox
            // 
            this.ReportTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportTextBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 8.25F);
            this.ReportTextBox.Location = new System.Drawing.Point(0, 0);
            this.ReportTextBox.Multiline = true;
            this.ReportTextBox.Name = "ReportTextBox";
            this.ReportTextBox.ReadOnly = true;
            this.ReportTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ReportTextBox.Size = new System.Drawing.Size(480, 440);
            this.ReportTextBox.TabIndex = 0;
            this.ReportTextBox.WordWrap = false;
            // 
            // UnitDiffForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 440);
            this.Controls.Add(this.ReportTextBox);
            this.Name = "UnitDiffForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unit Diff";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ReportTextBox;
    }
}
