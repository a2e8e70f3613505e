namespace TactileCoreEditor.TactileBattlerEditor {
    partial class AttackAnimForm {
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
            this.OkayButton = new System.Windows.Forms.Button();
            this.CancelAnimButton = new System.Windows.Forms.Button();
            this.HitDefinedCheckBox = new System.Windows.Forms.CheckBox();
            this.CritDefinedCheckBox = new System.Windows.Forms.CheckBox();
            this.HitRadioButton = new System.Windows.Forms.RadioButton();
            this.MissRadioButton = new System.Windows.Forms.RadioButton();
            this.DamageDefinedCheckBox = new System.Windows.Forms.CheckBox();
            this.HitPanel = new System.Windows.Forms.Panel();
            this.CritPanel = new System.Windows.Forms.Panel();
            this.CritRadioButton = new System.Windows.Forms.RadioButton();
            this.NonCritRadioButton = new System.Windows.Forms.RadioButton();
            this.DamagePanel = new System.Windows.Forms.Panel();
            this.DamageRadioButton = new System.Windows.Forms.RadioButton();
            this.NoDamageRadioButton = new System.Windows.Forms.RadioButton();
            this.SkillPanel = new System.Windows.Forms.Panel();
            this.SkillRadioButton = new System.Windows.Forms.RadioButton();
            this.NoSkillRadioButton = new System.Windows.Forms.RadioButton();
            this.SkillDefinedCheckBox = new System.Windows.Forms.CheckBox();
            this.DefaultButton = new System.Windows.Forms.Button();
            this.HitPanel.SuspendLayout();
            this.CritPanel.SuspendLayout();
            this.DamagePanel.SuspendLayout();
            this.SkillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkayButton
            // 
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Location = new System.Drawing.Point(243, 15);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(75, 23);
            this.OkayButton.TabIndex = 0;
            this.OkayButton.Text = "Okay";
            this.OkayButton.UseVisualStyleBackColor = true;
            // 
            // CancelAnimButton
            // 
            this.CancelAnimButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelAnimButton.Location = new System.Drawing.Point(243, 44);
            this.CancelAnimButton.Name = "CancelAnimButton";
            this.CancelAnimButton.Size = new System.Drawing.Size(75, 23);
            this.CancelAnimButton.TabIndex = 1;
            this.CancelAnimButton.Text = "Cancel";
            this.CancelAnimButton.UseVisualStyleBackColor = true;
            // 
            // HitDefinedCheckBox
            // 
            this.HitDefinedCheckBox.AutoSize = true;
            this.HitDefinedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.HitDefinedCheckBox.Name = "HitDefinedCheckBox";
            this.HitDefinedCheckBox.Size = new System.Drawing.Size(79, 17);
            this.HitDefinedCheckBox.TabIndex = 5;
            this.HitDefinedCheckBox.Text = "Hit Defined";
            this.HitDefinedCheckBox.UseVisualStyleBackColor = true;
            this.HitDefinedCheckBox.CheckedChanged += new System.EventHandler(this.HitDefinedCheckBox_CheckedChanged);
            // 
            // CritDefinedCheckBox
            // 
            this.CritDefinedCheckBox.AutoSize = true;
            this.CritDefinedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.CritDefinedCheckBox.Name = "CritDefinedCheckBox";
            this.CritDefinedCheckBox.Size = new System.Drawing.Size(81, 17);
            this.CritDefinedCheckBox.TabIndex = 8;
            this.CritDefinedCheckBox.Text = "Crit Defined";
            this.CritDefinedCheckBox.UseVisualStyleBackColor = true;
            this.CritDefinedCheckBox.CheckedChanged += new System.EventHandler(this.CritDefinedCheckBox_CheckedChanged);
            // 
            // HitRadioButton
            // 
            this.HitRadioButton.AutoSize = true;
            this.HitRadioButton.Checked = true;
            this.HitRadioButton.Enabled = false;
            this.HitRadioButton.Location = new System.Drawing.Point(23, 26);
            this.HitRadioButton.Name = "HitRadioButton";
            this.HitRadioButton.Size = new System.Drawing.Size(38, 17);
            this.HitRadioButton.TabIndex = 2;
            this.HitRadioButton.TabStop = true;
            this.HitRadioButton.Text = "Hit";
            this.HitRadioButton.UseVisualStyleBackColor = true;
            // 
            // MissRadioButton
            // 
            this.MissRadioButton.AutoSize = true;
            this.MissRadioButton.Enabled = false;
            this.MissRadioButton.Location = new System.Drawing.Point(127, 26);
            this.MissRadioButton.Name = "MissRadioButton";
            this.MissRadioButton.Size = new System.Drawing.Size(46, 17);
            this.MissRadioButton.TabIndex = 3;
            this.MissRadioButton.Text = "Miss";
            this.MissRadioButton.UseVisualStyleBackColor = true;
            // 
            // DamageDefinedCheckBox
            // 
            this.DamageDefinedCheckBox.AutoSize = true;
            this.DamageDefinedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.DamageDefinedCheckBox.Name = "DamageDefinedCheckBox";
            this.DamageDefinedCheckBox.Size = new System.Drawing.Size(106, 17);
            this.DamageDefinedCheckBox.TabIndex = 9;
            this.DamageDefinedCheckBox.Text = "Damage Defined";
            this.DamageDefinedCheckBox.UseVisualStyleBackColor = true;
            this.DamageDefinedCheckBox.CheckedChanged += new System.EventHandler(this.DamageDefinedCheckBox_CheckedChanged);
            // 
            // HitPanel
            // 
            this.HitPanel.Controls.Add(this.HitDefinedCheckBox);
            this.HitPanel.Controls.Add(this.HitRadioButton);
            this.HitPanel.Controls.Add(this.MissRadioButton);
            this.HitPanel.Location = new System.Drawing.Point(12, 12);
            this.HitPanel.Name = "HitPanel";
            this.HitPanel.Size = new System.Drawing.Size(222, 45);
            this.HitPanel.TabIndex = 10;
            // 
            // CritPanel
            // 
            this.CritPanel.Controls.Add(this.CritRadioButton);
            this.CritPanel.Controls.Add(this.NonCritRadioButton);
            this.CritPanel.Controls.Add(this.CritDefinedCheckBox);
            this.CritPanel.Location = new System.Drawing.Point(12, 63);
            this.CritPanel.Name = "CritPanel";
            this.CritPanel.Size = new System.Drawing.Size(222, 45);
            this.CritPanel.TabIndex = 11;
            // 
            // CritRadioButton
            // 
            this.CritRadioButton.AutoSize = true;
            this.CritRadioButton.Checked = true;
            this.CritRadioButton.Enabled = false;
            this.CritRadioButton.Location = new System.Drawing.Point(23, 26);
            this.CritRadioButton.Name = "CritRadioButton";
            this.CritRadioButton.Size = new System.Drawing.Size(40, 17);
            this.CritRadioButton.TabIndex = 2;
            this.CritRadioButton.TabStop = true;
            this.CritRadioButton.Text = "Crit";
            this.CritRadioButton.UseVisualStyleBackColor = true;
            // 
            // NonCritRadioButton
            // 
            this.NonCritRadioButton.AutoSize = true;
            this.NonCritRadioButton.Enabled = false;
            this.NonCritRadioButton.Location = new System.Drawing.Point(127, 26);
            this.NonCritRadioButton.Name = "NonCritRadioButton";
            this.NonCritRadioButton.Size = new System.Drawing.Size(60, 17);
            this.NonCritRadioButton.TabIndex = 3;
            this.NonCritRadioButton.Text = "Not Crit";
            this.NonCritRadioButton.UseVisualStyleBackColor = true;
            // 
            // DamagePanel
            // 
            this.DamagePanel.Controls.Add(this.DamageRadioButton);
            this.DamagePanel.Controls.Add(this.NoDamageRadioButton);
            this.DamagePanel.Controls.Add(this.DamageDefinedCheckBox);
            this.DamagePanel.Location = new System.Drawing.Point(12, 114);
            this.DamagePanel.Name = "DamagePanel";
            this.DamagePanel.Size = new System.Drawing.Size(222, 45);
            this.DamagePanel.TabIndex = 12;
            // 
            // DamageRadioButton
            // 
            this.DamageRadioButton.AutoSize = true;
            this.DamageRadioButton.Checked = true;
            this.DamageRadioButton.Enabled = false;
            this.DamageRadioButton.Location = new System.Drawing.Point(23, 26);
            this.DamageRadioButton.Name = "DamageRadioButton";
            this.DamageRadioButton.Size = new System.Drawing.Size(104, 17);
            this.DamageRadioButton.TabIndex = 2;
            this.DamageRadioButton.TabStop = true;
            this.DamageRadioButton.Text = "Damage Caused";
            this.DamageRadioButton.UseVisualStyleBackColor = true;
            // 
            // NoDamageRadioButton
            // 
            this.NoDamageRadioButton.AutoSize = true;
            this.NoDamageRadioButton.Enabled = false;
            this.NoDamageRadioButton.Location = new System.Drawing.Point(127, 26);
            this.NoDamageRadioButton.Name = "NoDamageRadioButton";
            this.NoDamageRadioButton.Size = new System.Drawing.Size(82, 17);
            this.NoDamageRadioButton.TabIndex = 3;
            this.NoDamageRadioButton.Text = "No Damage";
            this.NoDamageRadioButton.UseVisualStyleBackColor = true;
            // 
            // SkillPanel
            // 
            this.SkillPanel.Controls.Add(this.SkillRadioButton);
            this.SkillPanel.Controls.Add(this.NoSkillRadioButton);
            this.SkillPanel.Controls.Add(this.SkillDefinedCheckBox);
            this.SkillPanel.Location = new System.Drawing.Point(12, 165);
            this.SkillPanel.Name = "SkillPanel";
            this.SkillPanel.Size = new System.Drawing.Size(222, 45);
            this.SkillPanel.TabIndex = 13;
            // 
            // SkillRadioButton
            // 
            this.SkillRadioButton.AutoSize = true;
            this.SkillRadioButton.Checked = true;
            this.SkillRadioButton.Enabled = false;
            this.SkillRadioButton.Location = new System.Drawing.Point(23, 26);
            this.SkillRadioButton.Name = "SkillRadioButton";
            this.SkillRadioButton.Size = new System.Drawing.Size(92, 17);
            this.SkillRadioButton.TabIndex = 2;
            this.SkillRadioButton.TabStop = true;
            this.SkillRadioButton.Text = "Skill Activated";
            this.SkillRadioButton.UseVisualStyleBackColor = true;
            // 
            // NoSkillRadioButton
            // 
            this.NoSkillRadioButton.AutoSize = true;
            this.NoSkillRadioButton.Enabled = false;
            this.NoSkillRadioButton.Location = new System.Drawing.Point(127, 26);
            this.NoSkillRadioButton.Name = "NoSkillRadioButton";
            this.NoSkillRadioButton.Size = new System.Drawing.Size(61, 17);
            this.NoSkillRadioButton.TabIndex = 3;
            this.NoSkillRadioButton.Text = "No Skill";
            this.NoSkillRadioButton.UseVisualStyleBackColor = true;
            // 
            // SkillDefinedCheckBox
            // 
            this.SkillDefinedCheckBox.AutoSize = true;
            this.SkillDefinedCheckBox.Location = new System.Drawing.Point(3, 3);
            this.SkillDefinedCheckBox.Name = "SkillDefinedCheckBox";
            this.SkillDefinedCheckBox.Size = new System.Drawing.Size(85, 17);
            this.SkillDefinedCheckBox.TabIndex = 9;
            this.SkillDefinedCheckBox.Text = "Skill Defined";
            this.SkillDefinedCheckBox.UseVisualStyleBackColor = true;
            this.SkillDefinedCheckBox.CheckedChanged += new System.EventHandler(this.SkillDefinedCheckBox_CheckedChanged);
            // 
            // DefaultButton
            // 
            this.DefaultButton.Location = new System.Drawing.Point(243, 111);
            this.DefaultButton.Name = "DefaultButton";
            this.DefaultButton.Size = new System.Drawing.Size(75, 23);
            this.DefaultButton.TabIndex = 14;
            this.DefaultButton.Text = "Default";
            this.DefaultButton.UseVisualStyleBackColor = true;
            this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
            // 
            // AttackAnimForm
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelAnimButton;
            this.ClientSize = new System.Drawing.Size(328, 221);
            this.Controls.Add(this.DefaultButton);
            this.Controls.Add(this.SkillPanel);
            this.Controls.Add(this.DamagePanel);
            this.Controls.Add(this.CritPanel);
            this.Controls.Add(this.HitPanel);
            this.Controls.Add(this.CancelAnimButton);
            this.Controls.Add(this.OkayButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AttackAnimForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Attack Type";
            this.HitPanel.ResumeLayout(false);
            this.HitPanel.PerformLayout();
            this.CritPanel.ResumeLayout(false);
            this.CritPanel.PerformLayout();
            this.DamagePanel.ResumeLayout(false);
            this.DamagePanel.PerformLayout();
            this.SkillPanel.ResumeLayout(false);
            this.SkillPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button OkayButton;
        private System.Windows.Forms.Button CancelAnimButton;
        private System.Windows.Forms.CheckBox HitDefinedCheckBox;
        private System.Windows.Forms.CheckBox CritDefinedCheckBox;
        private System.Windows.Forms.RadioButton HitRadioButton;
        private System.Windows.Forms.RadioButton MissRadioButton;
        private System.Windows.Forms.CheckBox DamageDefinedCheckBox;
        private System.Windows.Forms.Panel HitPanel;
        private System.Windows.Forms.Panel CritPanel;
        private System.Windows.Forms.RadioButton CritRadioButton;
        private System.Windows.Forms.RadioButton NonCritRadioButton;
        private System.Windows.Forms.Panel DamagePanel;
        private System.Windows.Forms.RadioButton DamageRadioButton;
        private System.Windows.Forms.RadioButton NoDamageRadioButton;
        private System.Windows.Forms.Panel SkillPanel;
        private System.Windows.Forms.RadioButton SkillRadioButton;
        private System.Windows.Forms.RadioButton NoSkillRadioButton;
        private System.Windows.Forms.CheckBox SkillDefinedCheckBox;
        private System.Windows.Forms.Button DefaultButton;
    }
}
