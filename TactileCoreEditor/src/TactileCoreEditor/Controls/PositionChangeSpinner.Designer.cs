using System;

namespace TactileCoreEditor.Controls
{
    using System.Windows.Forms;

    public partial class PositionChangeSpinner
    {
        private System.ComponentModel.IContainer components = null;
        private NumericUpDown DataPositionSpinner;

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
            this.DataPositionSpinner = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.DataPositionSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // DataPositionSpinner
            // 
            this.DataPositionSpinner.Location = new System.Drawing.Point(0, 0);
            this.DataPositionSpinner.Margin = new System.Windows.Forms.Padding(0);
            this.DataPositionSpinner.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.DataPositionSpinner.Name = "DataPositionSpinner";
            this.DataPositionSpinner.Size = new System.Drawing.Size(18, 20);
            this.DataPositionSpinner.TabIndex = 4;
            this.DataPositionSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DataPositionSpinner.ValueChanged += new System.EventHandler(this.DataPositionSpinner_ValueChanged);
            // 
            // PositionChangeSpinner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataPositionSpinner);
            this.MaximumSize = new System.Drawing.Size(18, 20);
            this.MinimumSize = new System.Drawing.Size(18, 20);
            this.Name = "PositionChangeSpinner";
            this.Size = new System.Drawing.Size(18, 20);
            ((System.ComponentModel.ISupportInitialize)(this.DataPositionSpinner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
