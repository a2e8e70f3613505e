namespace TactileEventEditor {
    partial class NewEventChapterDialog {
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
            this.IntroRadioButton = new System.Windows.Forms.RadioButton();
            this.SceneRadioButton = new System.Windows.Forms.RadioButton();
            this.GameplayRadioButton = new System.Windows.Forms.RadioButton();
            this.DifficultyVariantCheckbox = new System.Windows.Forms.CheckBox();
            this.OutroRadioButton = new System.Windows.Forms.RadioButton();
            this.EmptyRadioButton = new System.Windows.Forms.RadioButton();
            this.ChapterNameTextBox = new System.Windows.Forms.TextBox();
            this.NewChapterFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CompleteRadioButton = new System.Windows.Forms.RadioButton();
            this.ChapterNameLabel = new System.Windows.Forms.Label();
            this.ChapterNamePreviewTextBox = new System.Windows.Forms.TextBox();
            this.NewChapterTable = new System.Windows.Forms.TableLayoutPanel();
            this.EventChapterTabControl = new System.Windows.Forms.TabControl();
            this.ChapterTypeTabPage = new System.Windows.Forms.TabPage();
            this.ChapterDetailsTabPage = new System.Windows.Forms.TabPage();
            this.ChapterDetailsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HomeBaseCheckbox = new System.Windows.Forms.CheckBox();
            this.PreparationsCheckbox = new System.Windows.Forms.CheckBox();
            this.VictoryConditionCombobox = new System.Windows.Forms.ComboBox();
            this.DefendTurnsLabel = new System.Windows.Forms.Label();
            this.DefendTurnsSpinner = new System.Windows.Forms.NumericUpDown();
            this.EventFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventCancelButton = new System.Windows.Forms.Button();
            this.EventOkayButton = new System.Windows.Forms.Button();
            this.NewChapterFlowPanel.SuspendLayout();
            this.NewChapterTable.SuspendLayout();
            this.EventChapterTabControl.SuspendLayout();
            this.ChapterTypeTabPage.SuspendLayout();
            this.ChapterDetailsTabPage.SuspendLayout();
            this.ChapterDetailsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefendTurnsSpinner)).BeginInit();
            this.EventFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IntroRadioButton
            // 
            this.IntroRadioButton.AutoSize = true;
            this.NewChapterFlowPanel.SetFlowBreak(this.IntroRadioButton, true);
            this.IntroRadioButton.Location = new System.Drawing.Point(3, 3);
            this.IntroRadioButton.Name = "IntroRadioButton";
            this.IntroRadioButton.Size = new System.Drawing.Size(86, 17);
            this.IntroRadioButton.TabIndex = 0;
            this.IntroRadioButton.Text = "Chapter Intro";
            this.IntroRadioButton.UseVisualStyleBackColor = true;
            this.IntroRadioButton.CheckedChanged += new System.EventHandler(this.ChapterTypeRadioButton_CheckedChanged);
            // 
            // SceneRadioButton
            // 
            this.SceneRadioButton.AutoSize = true;
            this.NewChapterFlowPanel.SetFlowBreak(this.SceneRadioButton, true);
            this.SceneRadioButton.Location = new System.Drawing.Point(3, 26);
            this.SceneRadioButton.Name = "SceneRadioButton";
            this.SceneRadioButton.Size = new System.Drawing.Size(96, 17);
            this.SceneRadioButton.TabIndex = 1;
            this.SceneRadioButton.Text = "Chapter Scene";
            this.SceneRadioButton.UseVisualStyleBackColor = true;
            this.SceneRadioButton.CheckedChanged += new System.EventHandler(this.ChapterTypeRadioButton_CheckedChanged);
            // 
            // GameplayRadioButton
            // 
            this.GameplayRadioButton.AutoSize = true;
            this.GameplayRadioButton.Location = new System.Drawing.Point(3, 49);
            this.GameplayRadioButton.Name = "GameplayRadioButton";
            this.GameplayRadioButton.Size = new System.Drawing.Size(112, 17);
            this.GameplayRadioButton.TabIndex = 2;
            this.GameplayRadioButton.Text = "Chapter Gameplay";
            this.GameplayRadioButton.UseVisualStyleBackColor = true;
            this.GameplayRadioButton.CheckedChanged += new System.EventHandler(this.ChapterTypeRadioButton_CheckedChanged);
            // 
            // DifficultyVariantCheckbox
            // 
            this.DifficultyVariantCheckbox.AutoSize = true;
            this.DifficultyVariantCheckbox.Checked = true;
            this.DifficultyVariantCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NewChapterFlowPanel.SetFlowBreak(this.DifficultyVariantCheckbox, true);
            this.DifficultyVariantCheckbox.Location = new System.Drawing.Point(121, 50);
            this.DifficultyVariantCheckbox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.DifficultyVariantCheckbox.Name = "DifficultyVariantCheckbox";
            this.DifficultyVariantCheckbox.Size = new System.Drawing.Size(186, 17);
            this.DifficultyVariantCheckbox.TabIndex = 6;
            this.DifficultyVariantCheckbox.Text = "Add normal/hard difficulty variants";
            this.DifficultyVariantCheckbox.UseVisualStyleBackColor = true;
            // 
            // OutroRadioButton
            // 
            this.OutroRadioButton.AutoSize = true;
            this.NewChapterFlowPanel.SetFlowBreak(this.OutroRadioButton, true);
            this.OutroRadioButton.Location = new System.Drawing.Point(3, 72);
            this.OutroRadioButton.Name = "OutroRadioButton";
            this.OutroRadioButton.Size = new System.Drawing.Size(91, 17);
            this.OutroRadioButton.TabIndex = 3;
            this.OutroRadioButton.Text = "Chapter Outro";
            this.OutroRadioButton.UseVisualStyleBackColor = true;
            this.OutroRadioButton.CheckedChanged += new System.EventHandler(this.ChapterTypeRadioButton_CheckedChanged);
            // 
            // EmptyRadioButton
            // 
            this.EmptyRadioButton.AutoSize = true;
            this.EmptyRadioButton.Checked = true;
            this.NewChapterFlowPanel.SetFlowBreak(this.EmptyRadioButton, true);
            this.EmptyRadioButton.Location = new System.Drawing.Point(3, 118);
            this.EmptyRadioButton.Name = "EmptyRadioButton";
            this.EmptyRadioButton.Size = new System.Drawing.Size(94, 17);
            this.EmptyRadioButton.TabIndex = 5;
            this.EmptyRadioButton.TabStop = true;
            this.EmptyRadioButton.Text = "Empty Chapter";
            this.EmptyRadioButton.UseVisualStyleBackColor = true;
            this.EmptyRadioButton.CheckedChanged += new System.EventHandler(this.ChapterTypeRadioButton_CheckedChanged);
            // 
            // ChapterNameTextBox
            // 
            this.ChapterNameTextBox.Location = new System.Drawing.Point(47, 141);
            this.ChapterNameTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 19, 3);
            this.ChapterNameTextBox.Name = "ChapterNameTextBox";
            this.ChapterNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.ChapterNameTextBox.TabIndex = 8;
            this.ChapterNameTextBox.TextChanged += new System.EventHandler(this.ChapterNameTextBox_TextChanged);
            // 
            // NewChapterFlowPanel
            // 
            this.NewChapterFlowPanel.Controls.Add(this.IntroRadioButton);
            this.NewChapterFlowPanel.Controls.Add(this.SceneRadioButton);
            this.NewChapterFlowPanel.Controls.Add(this.GameplayRadioButton);
            this.NewChapterFlowPanel.Controls.Add(this.DifficultyVariantCheckbox);
            this.NewChapterFlowPanel.Controls.Add(this.OutroRadioButton);
            this.NewChapterFlowPanel.Controls.Add(this.CompleteRadioButton);
            this.NewChapterFlowPanel.Controls.Add(this.EmptyRadioButton);
            this.NewChapterFlowPanel.Controls.Add(this.ChapterNameLabel);
            this.NewChapterFlowPanel.Controls.Add(this.ChapterNameTextBox);
            this.NewChapterFlowPanel.Controls.Add(this.ChapterNamePreviewTextBox);
            this.NewChapterFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewChapterFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.NewChapterFlowPanel.Margin = new System.Windows.Forms.Padding(8);
            this.NewChapterFlowPanel.Name = "NewChapterFlowPanel";
            this.NewChapterFlowPanel.Size = new System.Drawing.Size(316, 171);
            this.NewChapterFlowPanel.TabIndex = 0;
            // 
            // CompleteRadioButton
            // 
            this.CompleteRadioButton.AutoSize = true;
            this.NewChapterFlowPanel.SetFlowBreak(this.CompleteRadioButton, true);
            this.CompleteRadioButton.Location = new System.Drawing.Point(3, 95);
            this.CompleteRadioButton.Name = "CompleteRadioButton";
            this.CompleteRadioButton.Size = new System.Drawing.Size(261, 17);
            this.CompleteRadioButton.TabIndex = 4;
            this.CompleteRadioButton.Text = "Complete Chapter (Intro, Scene, Gameplay, Outro)";
            this.CompleteRadioButton.UseVisualStyleBackColor = true;
            this.CompleteRadioButton.CheckedChanged += new System.EventHandler(this.ChapterTypeRadioButton_CheckedChanged);
            // 
            // ChapterNameLabel
            // 
            this.ChapterNameLabel.AutoSize = true;
            this.ChapterNameLabel.Location = new System.Drawing.Point(3, 144);
            this.ChapterNameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.ChapterNameLabel.Name = "ChapterNameLabel";
            this.ChapterNameLabel.Size = new System.Drawing.Size(38, 13);
            this.ChapterNameLabel.TabIndex = 7;
            this.ChapterNameLabel.Text = "Name:";
            // 
            // ChapterNamePreviewTextBox
            // 
            this.NewChapterFlowPanel.SetFlowBreak(this.ChapterNamePreviewTextBox, true);
            this.ChapterNamePreviewTextBox.Location = new System.Drawing.Point(169, 141);
            this.ChapterNamePreviewTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 19, 3);
            this.ChapterNamePreviewTextBox.Name = "ChapterNamePreviewTextBox";
            this.ChapterNamePreviewTextBox.ReadOnly = true;
            this.ChapterNamePreviewTextBox.Size = new System.Drawing.Size(108, 20);
            this.ChapterNamePreviewTextBox.TabIndex = 9;
            // 
            // NewChapterTable
            // 
            this.NewChapterTable.ColumnCount = 1;
            this.NewChapterTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NewChapterTable.Controls.Add(this.EventChapterTabControl, 0, 0);
            this.NewChapterTable.Controls.Add(this.EventFlowPanel, 0, 1);
            this.NewChapterTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewChapterTable.Location = new System.Drawing.Point(8, 8);
            this.NewChapterTable.Name = "NewChapterTable";
            this.NewChapterTable.RowCount = 2;
            this.NewChapterTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NewChapterTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.NewChapterTable.Size = new System.Drawing.Size(336, 241);
            this.NewChapterTable.TabIndex = 0;
            // 
            // EventChapterTabControl
            // 
            this.EventChapterTabControl.Controls.Add(this.ChapterTypeTabPage);
            this.EventChapterTabControl.Controls.Add(this.ChapterDetailsTabPage);
            this.EventChapterTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventChapterTabControl.Location = new System.Drawing.Point(3, 3);
            this.EventChapterTabControl.Name = "EventChapterTabControl";
            this.EventChapterTabControl.SelectedIndex = 0;
            this.EventChapterTabControl.Size = new System.Drawing.Size(330, 203);
            this.EventChapterTabControl.TabIndex = 2;
            // 
            // ChapterTypeTabPage
            // 
            this.ChapterTypeTabPage.Controls.Add(this.NewChapterFlowPanel);
            this.ChapterTypeTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChapterTypeTabPage.Name = "ChapterTypeTabPage";
            this.ChapterTypeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ChapterTypeTabPage.Size = new System.Drawing.Size(322, 177);
            this.ChapterTypeTabPage.TabIndex = 0;
            this.ChapterTypeTabPage.Text = "Chapter Type";
            this.ChapterTypeTabPage.UseVisualStyleBackColor = true;
            // 
            // ChapterDetailsTabPage
            // 
            this.ChapterDetailsTabPage.Controls.Add(this.ChapterDetailsFlowPanel);
            this.ChapterDetailsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChapterDetailsTabPage.Name = "ChapterDetailsTabPage";
            this.ChapterDetailsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ChapterDetailsTabPage.Size = new System.Drawing.Size(322, 177);
            this.ChapterDetailsTabPage.TabIndex = 1;
            this.ChapterDetailsTabPage.Text = "Details";
            this.ChapterDetailsTabPage.UseVisualStyleBackColor = true;
            // 
            // ChapterDetailsFlowPanel
            // 
            this.ChapterDetailsFlowPanel.Controls.Add(this.HomeBaseCheckbox);
            this.ChapterDetailsFlowPanel.Controls.Add(this.PreparationsCheckbox);
            this.ChapterDetailsFlowPanel.Controls.Add(this.VictoryConditionCombobox);
            this.ChapterDetailsFlowPanel.Controls.Add(this.DefendTurnsLabel);
            this.ChapterDetailsFlowPanel.Controls.Add(this.DefendTurnsSpinner);
            this.ChapterDetailsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChapterDetailsFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.ChapterDetailsFlowPanel.Name = "ChapterDetailsFlowPanel";
            this.ChapterDetailsFlowPanel.Size = new System.Drawing.Size(316, 171);
            this.ChapterDetailsFlowPanel.TabIndex = 0;
            // 
            // HomeBaseCheckbox
            // 
            this.HomeBaseCheckbox.AutoSize = true;
            this.ChapterDetailsFlowPanel.SetFlowBreak(this.HomeBaseCheckbox, true);
            this.HomeBaseCheckbox.Location = new System.Drawing.Point(3, 4);
            this.HomeBaseCheckbox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.HomeBaseCheckbox.Name = "HomeBaseCheckbox";
            this.HomeBaseCheckbox.Size = new System.Drawing.Size(81, 17);
            this.HomeBaseCheckbox.TabIndex = 0;
            this.HomeBaseCheckbox.Text = "Home Base";
            this.HomeBaseCheckbox.UseVisualStyleBackColor = true;
            // 
            // PreparationsCheckbox
            // 
            this.PreparationsCheckbox.AutoSize = true;
            this.ChapterDetailsFlowPanel.SetFlowBreak(this.PreparationsCheckbox, true);
            this.PreparationsCheckbox.Location = new System.Drawing.Point(3, 25);
            this.PreparationsCheckbox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.PreparationsCheckbox.Name = "PreparationsCheckbox";
            this.PreparationsCheckbox.Size = new System.Drawing.Size(85, 17);
            this.PreparationsCheckbox.TabIndex = 1;
            this.PreparationsCheckbox.Text = "Preparations";
            this.PreparationsCheckbox.UseVisualStyleBackColor = true;
            // 
            // VictoryConditionCombobox
            // 
            this.VictoryConditionCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChapterDetailsFlowPanel.SetFlowBreak(this.VictoryConditionCombobox, true);
            this.VictoryConditionCombobox.FormattingEnabled = true;
            this.VictoryConditionCombobox.Items.AddRange(new object[] {
            "Defeat Boss",
            "Rout",
            "Seize",
            "Survive",
            "Defend"});
            this.VictoryConditionCombobox.Location = new System.Drawing.Point(3, 51);
            this.VictoryConditionCombobox.Name = "VictoryConditionCombobox";
            this.VictoryConditionCombobox.Size = new System.Drawing.Size(121, 21);
            this.VictoryConditionCombobox.TabIndex = 2;
            // 
            // DefendTurnsLabel
            // 
            this.DefendTurnsLabel.AutoSize = true;
            this.DefendTurnsLabel.Location = new System.Drawing.Point(3, 81);
            this.DefendTurnsLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.DefendTurnsLabel.Name = "DefendTurnsLabel";
            this.DefendTurnsLabel.Size = new System.Drawing.Size(116, 13);
            this.DefendTurnsLabel.TabIndex = 8;
            this.DefendTurnsLabel.Text = "Survive/Defend Turns:";
            // 
            // DefendTurnsSpinner
            // 
            this.DefendTurnsSpinner.Location = new System.Drawing.Point(125, 79);
            this.DefendTurnsSpinner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.DefendTurnsSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DefendTurnsSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DefendTurnsSpinner.Name = "DefendTurnsSpinner";
            this.DefendTurnsSpinner.Size = new System.Drawing.Size(32, 20);
            this.DefendTurnsSpinner.TabIndex = 3;
            this.DefendTurnsSpinner.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(0, 209);
            this.EventFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(336, 32);
            this.EventFlowPanel.TabIndex = 1;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(269, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.EventOkayButton.Enabled = false;
            this.EventOkayButton.Location = new System.Drawing.Point(199, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // NewEventChapterDialog
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(352, 257);
            this.Controls.Add(this.NewChapterTable);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(368, 296);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(368, 296);
            this.Name = "NewEventChapterDialog";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Event Chapter";
            this.NewChapterFlowPanel.ResumeLayout(false);
            this.NewChapterFlowPanel.PerformLayout();
            this.NewChapterTable.ResumeLayout(false);
            this.EventChapterTabControl.ResumeLayout(false);
            this.ChapterTypeTabPage.ResumeLayout(false);
            this.ChapterDetailsTabPage.ResumeLayout(false);
            this.ChapterDetailsFlowPanel.ResumeLayout(false);
            this.ChapterDetailsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefendTurnsSpinner)).EndInit();
            this.EventFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton IntroRadioButton;
        private System.Windows.Forms.FlowLayoutPanel NewChapterFlowPanel;
        private System.Windows.Forms.RadioButton SceneRadioButton;
        private System.Windows.Forms.RadioButton GameplayRadioButton;
        private System.Windows.Forms.CheckBox DifficultyVariantCheckbox;
        private System.Windows.Forms.RadioButton OutroRadioButton;
        private System.Windows.Forms.RadioButton EmptyRadioButton;
        private System.Windows.Forms.TextBox ChapterNameTextBox;
        private System.Windows.Forms.TextBox ChapterNamePreviewTextBox;
        private System.Windows.Forms.TableLayoutPanel NewChapterTable;
        private System.Windows.Forms.Label ChapterNameLabel;
        private System.Windows.Forms.FlowLayoutPanel EventFlowPanel;
        private System.Windows.Forms.Button EventCancelButton;
        private System.Windows.Forms.Button EventOkayButton;
        private System.Windows.Forms.RadioButton CompleteRadioButton;
        private System.Windows.Forms.TabControl EventChapterTabControl;
        private System.Windows.Forms.TabPage ChapterTypeTabPage;
        private System.Windows.Forms.TabPage ChapterDetailsTabPage;
        private System.Windows.Forms.FlowLayoutPanel ChapterDetailsFlowPanel;
        private System.Windows.Forms.CheckBox HomeBaseCheckbox;
        private System.Windows.Forms.CheckBox PreparationsCheckbox;
        private System.Windows.Forms.ComboBox VictoryConditionCombobox;
        private System.Windows.Forms.NumericUpDown DefendTurnsSpinner;
        private System.Windows.Forms.Label DefendTurnsLabel;
    }
}
