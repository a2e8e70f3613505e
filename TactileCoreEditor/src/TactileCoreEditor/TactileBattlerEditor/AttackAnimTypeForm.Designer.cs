namespace TactileCoreEditor.TactileBattlerEditor {
    partial class AttackAnimTypeForm {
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
            this.NormalAttackRadioButton = new System.Windows.Forms.RadioButton();
            this.ThrownWeaponRadioButton = new System.Windows.Forms.RadioButton();
            this.MWeaponRadioButton = new System.Windows.Forms.RadioButton();
            this.MinDistanceCheckBox = new System.Windows.Forms.CheckBox();
            this.MinDistanceSpinner = new System.Windows.Forms.NumericUpDown();
            this.MaxDistanceSpinner = new System.Windows.Forms.NumericUpDown();
            this.MaxDistanceCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.MinDistanceSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxDistanceSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // OkayButton
            // 
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Location = new System.Drawing.Point(137, 12);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(75, 23);
            this.OkayButton.TabIndex = 0;
            this.OkayButton.Text = "Okay";
            this.OkayButton.UseVisualStyleBackColor = true;
            // 
            // CancelAnimButton
            // 
            this.CancelAnimButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelAnimButton.Location = new System.Drawing.Point(137, 41);
            this.CancelAnimButton.Name = "CancelAnimButton";
            this.CancelAnimButton.Size = new System.Drawing.Size(75, 23);
            this.CancelAnimButton.TabIndex = 1;
            this.CancelAnimButton.Text = "Cancel";
            this.CancelAnimButton.UseVisualStyleBackColor = true;
            // 
            // NormalAttackRadioButton
            // 
            this.NormalAttackRadioButton.AutoSize = true;
            this.NormalAttackRadioButton.Checked = true;
            this.NormalAttackRadioButton.Location = new System.Drawing.Point(12, 12);
            this.NormalAttackRadioButton.Name = "NormalAttackRadioButton";
            this.NormalAttackRadioButton.Size = new System.Drawing.Size(92, 17);
            this.NormalAttackRadioButton.TabIndex = 2;
            this.NormalAttackRadioButton.TabStop = true;
            this.NormalAttackRadioButton.Text = "Normal Attack";
            this.NormalAttackRadioButton.UseVisualStyleBackColor = true;
            // 
            // ThrownWeaponRadioButton
            // 
            this.ThrownWeaponRadioButton.AutoSize = true;
            this.ThrownWeaponRadioButton.Location = new System.Drawing.Point(12, 35);
            this.ThrownWeaponRadioButton.Name = "ThrownWeaponRadioButton";
            this.ThrownWeaponRadioButton.Size = new System.Drawing.Size(105, 17);
            this.ThrownWeaponRadioButton.TabIndex = 3;
            this.ThrownWeaponRadioButton.Text = "Thrown Weapon";
            this.ThrownWeaponRadioButton.UseVisualStyleBackColor = true;
            // 
            // MWeaponRadioButton
            // 
            this.MWeaponRadioButton.AutoSize = true;
            this.MWeaponRadioButton.Location = new System.Drawing.Point(12, 58);
            this.MWeaponRadioButton.Name = "MWeaponRadioButton";
            this.MWeaponRadioButton.Size = new System.Drawing.Size(104, 17);
            this.MWeaponRadioButton.TabIndex = 4;
            this.MWeaponRadioButton.Text = "Imbued Weapon";
            this.MWeaponRadioButton.UseVisualStyleBackColor = true;
            // 
            // MinDistanceCheckBox
            // 
            this.MinDistanceCheckBox.AutoSize = true;
            this.MinDistanceCheckBox.Location = new System.Drawing.Point(12, 83);
            this.MinDistanceCheckBox.Name = "MinDistanceCheckBox";
            this.MinDistanceCheckBox.Size = new System.Drawing.Size(112, 17);
            this.MinDistanceCheckBox.TabIndex = 5;
            this.MinDistanceCheckBox.Text = "Minimum Distance";
            this.MinDistanceCheckBox.UseVisualStyleBackColor = true;
            this.MinDistanceCheckBox.CheckedChanged += new System.EventHandler(this.MinDistanceCheckBox_CheckedChanged);
            // 
            // MinDistanceSpinner
            // 
            this.MinDistanceSpinner.Enabled = false;
            this.MinDistanceSpinner.Location = new System.Drawing.Point(127, 82);
            this.MinDistanceSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.MinDistanceSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MinDistanceSpinner.Name = "MinDistanceSpinner";
            this.MinDistanceSpinner.Size = new System.Drawing.Size(40, 20);
            this.MinDistanceSpinner.TabIndex = 7;
            this.MinDistanceSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // MaxDistanceSpinner
            // 
            this.MaxDistanceSpinner.Enabled = false;
            this.MaxDistanceSpinner.Location = new System.Drawing.Point(127, 108);
            this.MaxDistanceSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.MaxDistanceSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxDistanceSpinner.Name = "MaxDistanceSpinner";
            this.MaxDistanceSpinner.Size = new System.Drawing.Size(40, 20);
            this.MaxDistanceSpinner.TabIndex = 9;
            this.MaxDistanceSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // MaxDistanceCheckBox
            // 
            this.MaxDistanceCheckBox.AutoSize = true;
            this.MaxDistanceCheckBox.Location = new System.Drawing.Point(12, 109);
            this.MaxDistanceCheckBox.Name = "MaxDistanceCheckBox";
            this.MaxDistanceCheckBox.Size = new System.Drawing.Size(115, 17);
            this.MaxDistanceCheckBox.TabIndex = 8;
            this.MaxDistanceCheckBox.Text = "Maximum Distance";
            this.MaxDistanceCheckBox.UseVisualStyleBackColor = true;
            this.MaxDistanceCheckBox.CheckedChanged += new System.EventHandler(this.MaxDistanceCheckBox_CheckedChanged);
            // 
            // AttackAnimTypeForm
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelAnimButton;
            this.ClientSize = new System.Drawing.Size(224, 137);
            this.Controls.Add(this.MaxDistanceSpinner);
            this.Controls.Add(this.MaxDistanceCheckBox);
            this.Controls.Add(this.MinDistanceSpinner);
            this.Controls.Add(this.MinDistanceCheckBox);
            this.Controls.Add(this.MWeaponRadioButton);
            this.Controls.Add(this.ThrownWeaponRadioButton);
            this.Controls.Add(this.NormalAttackRadioButton);
            this.Controls.Add(this.CancelAnimButton);
            this.Controls.Add(this.OkayButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AttackAnimTypeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Attack Type";
            ((System.ComponentModel.ISupportInitialize)(this.MinDistanceSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxDistanceSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OkayButton;
        private System.Windows.Forms.Button CancelAnimButton;
        private System.Windows.Forms.RadioButton NormalAttackRadioButton;
        private System.Windows.Forms.RadioButton ThrownWeaponRadioButton;
        private System.Windows.Forms.RadioButton MWeaponRadioButton;
        private System.Windows.Forms.CheckBox MinDistanceCheckBox;
        private System.Windows.Forms.NumericUpDown MinDistanceSpinner;
        private System.Windows.Forms.NumericUpDown MaxDistanceSpinner;
        private System.Windows.Forms.CheckBox MaxDistanceCheckBox;
    }
}
