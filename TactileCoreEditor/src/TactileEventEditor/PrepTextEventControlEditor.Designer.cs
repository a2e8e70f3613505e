namespace TactileEventEditor
{
    partial class PrepTextEventControlEditor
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
            this.MessageTextBox = new System.Windows.Forms.TextBox();
            this.EventTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.MessageFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MessageSourceLabel = new System.Windows.Forms.Label();
            this.MessageSourceComboBox = new System.Windows.Forms.ComboBox();
            this.MessageSourceTextBox = new System.Windows.Forms.TextBox();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.ChapterLabel = new System.Windows.Forms.Label();
            this.ChaptersComboBox = new System.Windows.Forms.ComboBox();
            this.SelectMessageButton = new System.Windows.Forms.Button();
            this.EventFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventCancelButton = new System.Windows.Forms.Button();
            this.EventOkayButton = new System.Windows.Forms.Button();
            this.PreviewTextBox = new System.Windows.Forms.TextBox();
            this.EventTablePanel.SuspendLayout();
            this.MessageFlowPanel.SuspendLayout();
            this.EventFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.AcceptsReturn = true;
            this.MessageFlowPanel.SetFlowBreak(this.MessageTextBox, true);
            this.MessageTextBox.Location = new System.Drawing.Point(95, 30);
            this.MessageTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 11);
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MessageTextBox.Size = new System.Drawing.Size(99, 20);
            this.MessageTextBox.TabIndex = 3;
            this.MessageTextBox.TextChanged += new System.EventHandler(this.MessageTextBox_TextChanged);
            // 
            // EventTablePanel
            // 
            this.EventTablePanel.ColumnCount = 1;
            this.EventTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.EventTablePanel.Controls.Add(this.MessageFlowPanel, 0, 0);
            this.EventTablePanel.Controls.Add(this.EventFlowPanel, 0, 2);
            this.EventTablePanel.Controls.Add(this.PreviewTextBox, 0, 1);
            this.EventTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventTablePanel.Location = new System.Drawing.Point(0, 0);
            this.EventTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventTablePanel.Name = "EventTablePanel";
            this.EventTablePanel.Padding = new System.Windows.Forms.Padding(8);
            this.EventTablePanel.RowCount = 3;
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.EventTablePanel.Size = new System.Drawing.Size(384, 304);
            this.EventTablePanel.TabIndex = 4;
            // 
            // MessageFlowPanel
            // 
            this.MessageFlowPanel.Controls.Add(this.MessageSourceLabel);
            this.MessageFlowPanel.Controls.Add(this.MessageSourceComboBox);
            this.MessageFlowPanel.Controls.Add(this.MessageSourceTextBox);
            this.MessageFlowPanel.Controls.Add(this.MessageLabel);
            this.MessageFlowPanel.Controls.Add(this.MessageTextBox);
            this.MessageFlowPanel.Controls.Add(this.ChapterLabel);
            this.MessageFlowPanel.Controls.Add(this.ChaptersComboBox);
            this.MessageFlowPanel.Controls.Add(this.SelectMessageButton);
            this.MessageFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageFlowPanel.Location = new System.Drawing.Point(11, 11);
            this.MessageFlowPanel.Name = "MessageFlowPanel";
            this.MessageFlowPanel.Size = new System.Drawing.Size(362, 90);
            this.MessageFlowPanel.TabIndex = 2;
            // 
            // MessageSourceLabel
            // 
            this.MessageSourceLabel.AutoSize = true;
            this.MessageSourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageSourceLabel.Location = new System.Drawing.Point(3, 6);
            this.MessageSourceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.MessageSourceLabel.MinimumSize = new System.Drawing.Size(86, 0);
            this.MessageSourceLabel.Name = "MessageSourceLabel";
            this.MessageSourceLabel.Size = new System.Drawing.Size(86, 13);
            this.MessageSourceLabel.TabIndex = 7;
            this.MessageSourceLabel.Text = "Source";
            // 
            // MessageSourceComboBox
            // 
            this.MessageSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MessageSourceComboBox.FormattingEnabled = true;
            this.MessageSourceComboBox.Location = new System.Drawing.Point(95, 3);
            this.MessageSourceComboBox.Name = "MessageSourceComboBox";
            this.MessageSourceComboBox.Size = new System.Drawing.Size(99, 21);
            this.MessageSourceComboBox.TabIndex = 5;
            this.MessageSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.MessageSourceComboBox_SelectedIndexChanged);
            // 
            // MessageSourceTextBox
            // 
            this.MessageSourceTextBox.AcceptsReturn = true;
            this.MessageFlowPanel.SetFlowBreak(this.MessageSourceTextBox, true);
            this.MessageSourceTextBox.Location = new System.Drawing.Point(200, 3);
            this.MessageSourceTextBox.Name = "MessageSourceTextBox";
            this.MessageSourceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MessageSourceTextBox.Size = new System.Drawing.Size(95, 20);
            this.MessageSourceTextBox.TabIndex = 6;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Location = new System.Drawing.Point(3, 33);
            this.MessageLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(86, 13);
            this.MessageLabel.TabIndex = 8;
            this.MessageLabel.Text = "Message Key:";
            // 
            // ChapterLabel
            // 
            this.ChapterLabel.AutoSize = true;
            this.ChapterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChapterLabel.Location = new System.Drawing.Point(3, 67);
            this.ChapterLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.ChapterLabel.Name = "ChapterLabel";
            this.ChapterLabel.Size = new System.Drawing.Size(51, 13);
            this.ChapterLabel.TabIndex = 10;
            this.ChapterLabel.Text = "Chapter";
            // 
            // ChaptersComboBox
            // 
            this.ChaptersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChaptersComboBox.FormattingEnabled = true;
            this.ChaptersComboBox.Location = new System.Drawing.Point(60, 64);
            this.ChaptersComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.ChaptersComboBox.Name = "ChaptersComboBox";
            this.ChaptersComboBox.Size = new System.Drawing.Size(83, 21);
            this.ChaptersComboBox.TabIndex = 9;
            this.ChaptersComboBox.SelectedIndexChanged += new System.EventHandler(this.ChaptersComboBox_SelectedIndexChanged);
            // 
            // SelectMessageButton
            // 
            this.MessageFlowPanel.SetFlowBreak(this.SelectMessageButton, true);
            this.SelectMessageButton.Location = new System.Drawing.Point(165, 64);
            this.SelectMessageButton.Margin = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.SelectMessageButton.Name = "SelectMessageButton";
            this.SelectMessageButton.Size = new System.Drawing.Size(103, 23);
            this.SelectMessageButton.TabIndex = 11;
            this.SelectMessageButton.Text = "Select Message";
            this.SelectMessageButton.UseVisualStyleBackColor = true;
            this.SelectMessageButton.Click += new System.EventHandler(this.SelectMessageButton_Click);
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(8, 264);
            this.EventFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(368, 32);
            this.EventFlowPanel.TabIndex = 4;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(301, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.EventOkayButton.Location = new System.Drawing.Point(231, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // PreviewTextBox
            // 
            this.PreviewTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewTextBox.Location = new System.Drawing.Point(11, 107);
            this.PreviewTextBox.Multiline = true;
            this.PreviewTextBox.Name = "PreviewTextBox";
            this.PreviewTextBox.ReadOnly = true;
            this.PreviewTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PreviewTextBox.Size = new System.Drawing.Size(362, 154);
            this.PreviewTextBox.TabIndex = 5;
            // 
            // PrepTextEventControlEditor
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(384, 304);
            this.Controls.Add(this.EventTablePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrepTextEventControlEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Prep Text";
            this.EventTablePanel.ResumeLayout(false);
            this.EventTablePanel.PerformLayout();
            this.MessageFlowPanel.ResumeLayout(false);
            this.MessageFlowPanel.PerformLayout();
            this.EventFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox MessageTextBox;
        private System.Windows.Forms.TableLayoutPanel EventTablePanel;
        private System.Windows.Forms.FlowLayoutPanel EventFlowPanel;
        private System.Windows.Forms.Button EventCancelButton;
        private System.Windows.Forms.Button EventOkayButton;
        private System.Windows.Forms.FlowLayoutPanel MessageFlowPanel;
        private System.Windows.Forms.ComboBox MessageSourceComboBox;
        private System.Windows.Forms.TextBox MessageSourceTextBox;
        private System.Windows.Forms.Label MessageSourceLabel;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Label ChapterLabel;
        private System.Windows.Forms.ComboBox ChaptersComboBox;
        private System.Windows.Forms.Button SelectMessageButton;
        private System.Windows.Forms.TextBox PreviewTextBox;
    }
}
