namespace TactileEventEditor
{
    partial class EventNumberControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EventNumberFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventNumberComboBox = new System.Windows.Forms.ComboBox();
            this.TeamComboBox = new System.Windows.Forms.ComboBox();
            this.ActorComboBox = new System.Windows.Forms.ComboBox();
            this.WeaponComboBox = new System.Windows.Forms.ComboBox();
            this.ChapterComboBox = new System.Windows.Forms.ComboBox();
            this.UnitIdentifierComboBox = new System.Windows.Forms.ComboBox();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.UnitOfActorSpinner = new System.Windows.Forms.NumericUpDown();
            this.VariableIdSpinner = new System.Windows.Forms.NumericUpDown();
            this.NumberSpinner = new System.Windows.Forms.NumericUpDown();
            this.OtherTextBox = new System.Windows.Forms.TextBox();
            this.EventNumberFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitOfActorSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VariableIdSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // EventNumberFlowPanel
            // 
            this.EventNumberFlowPanel.Controls.Add(this.EventNumberComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.TeamComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.ActorComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.WeaponComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.ChapterComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.UnitIdentifierComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.UnitComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.UnitOfActorSpinner);
            this.EventNumberFlowPanel.Controls.Add(this.VariableIdSpinner);
            this.EventNumberFlowPanel.Controls.Add(this.NumberSpinner);
            this.EventNumberFlowPanel.Controls.Add(this.OtherTextBox);
            this.EventNumberFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventNumberFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.EventNumberFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventNumberFlowPanel.Name = "EventNumberFlowPanel";
            this.EventNumberFlowPanel.Size = new System.Drawing.Size(320, 322);
            this.EventNumberFlowPanel.TabIndex = 0;
            // 
            // EventNumberComboBox
            // 
            this.EventNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventNumberComboBox.FormattingEnabled = true;
            this.EventNumberComboBox.Items.AddRange(new object[] {
            "Team",
            "Special Actors",
            "Weapon Type",
            "Unit Identifiers",
            "Special Units",
            "Unit of Actor",
            "Variable Id",
            "Number",
            "Other"});
            this.EventNumberComboBox.Location = new System.Drawing.Point(7, 3);
            this.EventNumberComboBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.EventNumberComboBox.Name = "EventNumberComboBox";
            this.EventNumberComboBox.Size = new System.Drawing.Size(120, 21);
            this.EventNumberComboBox.TabIndex = 0;
            this.EventNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.EventNumberComboBox_SelectedIndexChanged);
            // 
            // TeamComboBox
            // 
            this.TeamComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.TeamComboBox, true);
            this.TeamComboBox.FormattingEnabled = true;
            this.TeamComboBox.Location = new System.Drawing.Point(137, 3);
            this.TeamComboBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.TeamComboBox.Name = "TeamComboBox";
            this.TeamComboBox.Size = new System.Drawing.Size(64, 21);
            this.TeamComboBox.TabIndex = 2;
            this.TeamComboBox.SelectedIndexChanged += new System.EventHandler(this.TeamComboBox_SelectedIndexChanged);
            // 
            // ActorComboBox
            // 
            this.ActorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.ActorComboBox, true);
            this.ActorComboBox.FormattingEnabled = true;
            this.ActorComboBox.Items.AddRange(new object[] {
            "Visitor Actor",
            "Last Battalion Actor",
            "First Saved Deployment"});
            this.ActorComboBox.Location = new System.Drawing.Point(7, 30);
            this.ActorComboBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ActorComboBox.Name = "ActorComboBox";
            this.ActorComboBox.Size = new System.Drawing.Size(144, 21);
            this.ActorComboBox.TabIndex = 4;
            this.ActorComboBox.SelectedIndexChanged += new System.EventHandler(this.ActorComboBox_SelectedIndexChanged);
            // 
            // WeaponComboBox
            // 
            this.WeaponComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.WeaponComboBox, true);
            this.WeaponComboBox.FormattingEnabled = true;
            this.WeaponComboBox.Location = new System.Drawing.Point(7, 57);
            this.WeaponComboBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.WeaponComboBox.Name = "WeaponComboBox";
            this.WeaponComboBox.Size = new System.Drawing.Size(64, 21);
            this.WeaponComboBox.TabIndex = 6;
            this.WeaponComboBox.SelectedIndexChanged += new System.EventHandler(this.WeaponComboBox_SelectedIndexChanged);
            // 
            // ChapterComboBox
            // 
            this.ChapterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChapterComboBox.FormattingEnabled = true;
            this.ChapterComboBox.Location = new System.Drawing.Point(7, 84);
            this.ChapterComboBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ChapterComboBox.Name = "ChapterComboBox";
            this.ChapterComboBox.Size = new System.Drawing.Size(121, 21);
            this.ChapterComboBox.TabIndex = 16;
            this.ChapterComboBox.SelectedIndexChanged += new System.EventHandler(this.ChapterComboBox_SelectedIndexChanged);
            // 
            // UnitIdentifierComboBox
            // 
            this.UnitIdentifierComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.UnitIdentifierComboBox, true);
            this.UnitIdentifierComboBox.FormattingEnabled = true;
            this.UnitIdentifierComboBox.Location = new System.Drawing.Point(134, 84);
            this.UnitIdentifierComboBox.Name = "UnitIdentifierComboBox";
            this.UnitIdentifierComboBox.Size = new System.Drawing.Size(120, 21);
            this.UnitIdentifierComboBox.TabIndex = 17;
            this.UnitIdentifierComboBox.SelectedIndexChanged += new System.EventHandler(this.UnitIdentifierComboBox_SelectedIndexChanged);
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.UnitComboBox, true);
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Items.AddRange(new object[] {
            "Visitor Unit",
            "Battle Attacker",
            "Battle Defender",
            "Last Added Unit",
            "Last Battalion Unit"});
            this.UnitComboBox.Location = new System.Drawing.Point(7, 111);
            this.UnitComboBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(144, 21);
            this.UnitComboBox.TabIndex = 4;
            this.UnitComboBox.SelectedIndexChanged += new System.EventHandler(this.UnitComboBox_SelectedIndexChanged);
            // 
            // UnitOfActorSpinner
            // 
            this.EventNumberFlowPanel.SetFlowBreak(this.UnitOfActorSpinner, true);
            this.UnitOfActorSpinner.Location = new System.Drawing.Point(7, 138);
            this.UnitOfActorSpinner.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.UnitOfActorSpinner.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UnitOfActorSpinner.Name = "UnitOfActorSpinner";
            this.UnitOfActorSpinner.Size = new System.Drawing.Size(46, 20);
            this.UnitOfActorSpinner.TabIndex = 13;
            this.UnitOfActorSpinner.ValueChanged += new System.EventHandler(this.UnitOfActorSpinner_ValueChanged);
            // 
            // VariableIdSpinner
            // 
            this.EventNumberFlowPanel.SetFlowBreak(this.VariableIdSpinner, true);
            this.VariableIdSpinner.Location = new System.Drawing.Point(7, 164);
            this.VariableIdSpinner.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.VariableIdSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.VariableIdSpinner.Name = "VariableIdSpinner";
            this.VariableIdSpinner.Size = new System.Drawing.Size(46, 20);
            this.VariableIdSpinner.TabIndex = 8;
            this.VariableIdSpinner.ValueChanged += new System.EventHandler(this.VariableIdSpinner_ValueChanged);
            // 
            // NumberSpinner
            // 
            this.EventNumberFlowPanel.SetFlowBreak(this.NumberSpinner, true);
            this.NumberSpinner.Location = new System.Drawing.Point(7, 190);
            this.NumberSpinner.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.NumberSpinner.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.NumberSpinner.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.NumberSpinner.Name = "NumberSpinner";
            this.NumberSpinner.Size = new System.Drawing.Size(64, 20);
            this.NumberSpinner.TabIndex = 10;
            this.NumberSpinner.ValueChanged += new System.EventHandler(this.NumberSpinner_ValueChanged);
            // 
            // OtherTextBox
            // 
            this.OtherTextBox.Location = new System.Drawing.Point(7, 216);
            this.OtherTextBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.OtherTextBox.Name = "OtherTextBox";
            this.OtherTextBox.Size = new System.Drawing.Size(143, 20);
            this.OtherTextBox.TabIndex = 12;
            // 
            // EventNumberControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EventNumberFlowPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EventNumberControl";
            this.Size = new System.Drawing.Size(320, 322);
            this.EventNumberFlowPanel.ResumeLayout(false);
            this.EventNumberFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitOfActorSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VariableIdSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberSpinner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel EventNumberFlowPanel;
        private System.Windows.Forms.ComboBox EventNumberComboBox;
        private System.Windows.Forms.ComboBox TeamComboBox;
        private System.Windows.Forms.ComboBox ActorComboBox;
        private System.Windows.Forms.ComboBox WeaponComboBox;
        private System.Windows.Forms.NumericUpDown VariableIdSpinner;
        private System.Windows.Forms.NumericUpDown NumberSpinner;
        private System.Windows.Forms.TextBox OtherTextBox;
        private System.Windows.Forms.ComboBox UnitComboBox;
        private System.Windows.Forms.NumericUpDown UnitOfActorSpinner;
        private System.Windows.Forms.ComboBox ChapterComboBox;
        private System.Windows.Forms.ComboBox UnitIdentifierComboBox;
    }
}
