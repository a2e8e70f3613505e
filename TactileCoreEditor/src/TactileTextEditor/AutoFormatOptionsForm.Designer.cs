namespace TactileTextEditor
{
    partial class AutoFormatOptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox LineBreakCheckBox;
        private System.Windows.Forms.CheckBox PlayerInputCheckBox;
        private System.Windows.Forms.CheckBox WaitCheckBox;
        private System.Windows.Forms.GroupBox WaitsGroupBox;
        private System.Windows.Forms.Label CommaWaitLabel;
        private System.Windows.Forms.NumericUpDown CommaWaitSpinner;
        private System.Windows.Forms.Label PeriodWaitLabel;
        private System.Windows.Forms.NumericUpDown PeriodWaitSpinner;
        private System.Windows.Forms.Label QuestionWaitLabel;
        private System.Windows.Forms.NumericUpDown QuestionWaitSpinner;
        private System.Windows.Forms.Label EllipsisWaitLabel;
        private System.Windows.Forms.NumericUpDown EllipsisWaitSpinner;
        private System.Windows.Forms.Label DashWaitLabel;
        private System.Windows.Forms.NumericUpDown DashWaitSpinner;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelFormButton;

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
            this.LineBreakCheckBox = new System.Windows.Forms.CheckBox();
            this.PlayerInputCheckBox = new System.Windows.Forms.CheckBox();
            this.WaitCheckBox = new System.Windows.Forms.CheckBox();
            this.WaitsGroupBox = new System.Windows.Forms.GroupBox();
            this.CommaWaitLabel = new System.Windows.Forms.Label();
            this.CommaWaitSpinner = new System.Windows.Forms.NumericUpDown();
            this.PeriodWaitLabel = new System.Windows.Forms.Label();
            this.PeriodWaitSpinner = new System.Windows.Forms.NumericUpDown();
            this.QuestionWaitLabel = new System.Windows.Forms.Label();
            this.QuestionWaitSpinner = new System.Windows.Forms.NumericUpDown();
            this.EllipsisWaitLabel = new System.Windows.Forms.Label();
            this.EllipsisWaitSpinner = new System.Windows.Forms.NumericUpDown();
            this.DashWaitLabel = new System.Windows.Forms.Label();
            this.DashWaitSpinner = new System.Windows.Forms.NumericUpDown();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelFormButton = new System.Windows.Forms.Button();
            this.WaitsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommaWaitSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodWaitSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionWaitSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EllipsisWaitSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashWaitSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // LineBreakCheckBox
            // 
            this.LineBreakCheckBox.AutoSize = true;
            this.LineBreakCheckBox.Checked = true;
            this.LineBreakCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LineBreakCheckBox.Location = new System.Drawing.Point(12, 12);
            this.LineBreakCheckBox.Name = "LineBreakCheckBox";
            this.LineBreakCheckBox.Size = new System.Drawing.Size(180, 17);
            this.LineBreakCheckBox.TabIndex = 0;
            this.LineBreakCheckBox.Text = "Add line breaks (\\n)";
            this.LineBreakCheckBox.UseVisualStyleBackColor = true;
            // 
            // PlayerInputCheckBox
            // 
            this.PlayerInputCheckBox.AutoSize = true;
            this.PlayerInputCheckBox.Checked = true;
            this.PlayerInputCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlayerInputCheckBox.Location = new System.Drawing.Point(12, 35);
            this.PlayerInputCheckBox.Name = "PlayerInputCheckBox";
            this.PlayerInputCheckBox.Size = new System.Drawing.Size(180, 17);
            this.PlayerInputCheckBox.TabIndex = 1;
            this.PlayerInputCheckBox.Text = "Add player input (|)";
            this.PlayerInputCheckBox.UseVisualStyleBackColor = true;
            // 
            // WaitCheckBox
            // 
            this.WaitCheckBox.AutoSize = true;
            this.WaitCheckBox.Checked = true;
            this.WaitCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WaitCheckBox.Location = new System.Drawing.Point(12, 58);
            this.WaitCheckBox.Name = "WaitCheckBox";
            this.WaitCheckBox.Size = new System.Drawing.Size(180, 17);
            this.WaitCheckBox.TabIndex = 2;
            this.WaitCheckBox.Text = "Add punctuation waits";
            this.WaitCheckBox.UseVisualStyleBackColor = true;
            this.WaitCheckBox.CheckedChanged += new System.EventHandler(this.WaitCheckBox_CheckedChanged);
            // 
            // WaitsGroupBox
            // 
            this.WaitsGroupBox.Controls.Add(this.CommaWaitLabel);
            this.WaitsGroupBox.Controls.Add(this.CommaWaitSpinner);
            this.WaitsGroupBox.Controls.Add(this.PeriodWaitLabel);
            this.WaitsGroupBox.Controls.Add(this.PeriodWaitSpinner);
            this.WaitsGroupBox.Controls.Add(this.QuestionWaitLabel);
            this.WaitsGroupBox.Controls.Add(this.QuestionWaitSpinner);
            this.WaitsGroupBox.Controls.Add(this.EllipsisWaitLabel);
            this.WaitsGroupBox.Controls.Add(this.EllipsisWaitSpinner);
            this.WaitsGroupBox.Controls.Add(this.DashWaitLabel);
            this.WaitsGroupBox.Controls.Add(this.DashWaitSpinner);
            this.WaitsGroupBox.Location = new System.Drawing.Point(12, 81);
            this.WaitsGroupBox.Name = "WaitsGroupBox";
            this.WaitsGroupBox.Size = new System.Drawing.Size(200, 154);
            this.WaitsGroupBox.TabIndex = 3;
            this.WaitsGroupBox.TabStop = false;
            this.WaitsGroupBox.Text = "Wait Times (1/60 sec.)";
            // 
            // CommaWaitLabel
            // 
            this.CommaWaitLabel.AutoSize = true;
            this.CommaWaitLabel.Location = new System.Drawing.Point(6, 24);
            this.CommaWaitLabel.Name = "CommaWaitLabel";
            this.CommaWaitLabel.Size = new System.Drawing.Size(110, 13);
            this.CommaWaitLabel.TabIndex = 0;
            this.CommaWaitLabel.Text = "Comma/Semicolon";
            // 
            // CommaWaitSpinner
            // 
            this.CommaWaitSpinner.Location = new System.Drawing.Point(130, 22);
            this.CommaWaitSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.CommaWaitSpinner.Name = "CommaWaitSpinner";
            this.CommaWaitSpinner.Size = new System.Drawing.Size(60, 20);
            this.CommaWaitSpinner.TabIndex = 1;
            this.CommaWaitSpinner.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // PeriodWaitLabel
            // 
            this.PeriodWaitLabel.AutoSize = true;
            this.PeriodWaitLabel.Location = new System.Drawing.Point(6, 50);
            this.PeriodWaitLabel.Name = "PeriodWaitLabel";
            this.PeriodWaitLabel.Size = new System.Drawing.Size(110, 13);
            this.PeriodWaitLabel.TabIndex = 2;
            this.PeriodWaitLabel.Text = "Period";
            // 
            // PeriodWaitSpinner
            // 
            this.PeriodWaitSpinner.Location = new System.Drawing.Point(130, 48);
            this.PeriodWaitSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.PeriodWaitSpinner.Name = "PeriodWaitSpinner";
            this.PeriodWaitSpinner.Size = new System.Drawing.Size(60, 20);
            this.PeriodWaitSpinner.TabIndex = 3;
            this.PeriodWaitSpinner.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // QuestionWaitLabel
            // 
            this.QuestionWaitLabel.AutoSize = true;
            this.QuestionWaitLabel.Location = new System.Drawing.Point(6, 76);
            this.QuestionWaitLabel.Name = "QuestionWaitLabel";
            this.QuestionWaitLabel.Size = new System.Drawing.Size(110, 13);
            this.QuestionWaitLabel.TabIndex = 4;
            this.QuestionWaitLabel.Text = "Question/Exclamation";
            // 
            // QuestionWaitSpinner
            // 
            this.QuestionWaitSpinner.Location = new System.Drawing.Point(130, 74);
            this.QuestionWaitSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.QuestionWaitSpinner.Name = "QuestionWaitSpinner";
            this.QuestionWaitSpinner.Size = new System.Drawing.Size(60, 20);
            this.QuestionWaitSpinner.TabIndex = 5;
            this.QuestionWaitSpinner.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // EllipsisWaitLabel
            // 
            this.EllipsisWaitLabel.AutoSize = true;
            this.EllipsisWaitLabel.Location = new System.Drawing.Point(6, 102);
            this.EllipsisWaitLabel.Name = "EllipsisWaitLabel";
            this.EllipsisWaitLabel.Size = new System.Drawing.Size(110, 13);
            this.EllipsisWaitLabel.TabIndex = 6;
            this.EllipsisWaitLabel.Text = "Ellipsis";
            // 
            // EllipsisWaitSpinner
            // 
            this.EllipsisWaitSpinner.Location = new System.Drawing.Point(130, 100);
            this.EllipsisWaitSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EllipsisWaitSpinner.Name = "EllipsisWaitSpinner";
            this.EllipsisWaitSpinner.Size = new System.Drawing.Size(60, 20);
            this.EllipsisWaitSpinner.TabIndex = 7;
            this.EllipsisWaitSpinner.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // DashWaitLabel
            // 
            this.DashWaitLabel.AutoSize = true;
            this.DashWaitLabel.Location = new System.Drawing.Point(6, 128);
            this.DashWaitLabel.Name = "DashWaitLabel";
            this.DashWaitLabel.Size = new System.Drawing.Size(110, 13);
            this.DashWaitLabel.TabIndex = 8;
            this.DashWaitLabel.Text = "Colon/Dash";
            // 
            // DashWaitSpinner
            // 
            this.DashWaitSpinner.Location = new System.Drawing.Point(130, 126);
            this.DashWaitSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.DashWaitSpinner.Name = "DashWaitSpinner";
            this.DashWaitSpinner.Size = new System.Drawing.Size(60, 20);
            this.DashWaitSpinner.TabIndex = 9;
            this.DashWaitSpinner.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(56, 243);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CancelFormButton
            // 
            this.CancelFormButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelFormButton.Location = new System.Drawing.Point(137, 243);
            this.CancelFormButton.Name = "CancelFormButton";
            this.CancelFormButton.Size = new System.Drawing.Size(75, 23);
            this.CancelFormButton.TabIndex = 5;
            this.CancelFormButton.Text = "Cancel";
            this.CancelFormButton.UseVisualStyleBackColor = true;
            // 
            // AutoFormatOptionsForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelFormButton;
            this.ClientSize = new System.Drawing.Size(224, 278);
            this.Controls.Add(this.CancelFormButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.WaitsGroupBox);
            this.Controls.Add(this.WaitCheckBox);
            this.Controls.Add(this.PlayerInputCheckBox);
            this.Controls.Add(this.LineBreakCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoFormatOptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto-Format";
            this.WaitsGroupBox.ResumeLayout(false);
            this.WaitsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommaWaitSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodWaitSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionWaitSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EllipsisWaitSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashWaitSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
