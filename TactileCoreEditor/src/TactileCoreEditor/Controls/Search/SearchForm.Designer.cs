namespace TactileCoreEditor.Controls.Search
{
  partial class SearchForm<T>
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
      this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
      this.ResultsListBox = new System.Windows.Forms.ListBox();
      this.PreviewRichTextBox = new System.Windows.Forms.RichTextBox();
      this.ControlsPanel = new System.Windows.Forms.Panel();
      this.SearchTextBox = new System.Windows.Forms.TextBox();
      this.FindButton = new System.Windows.Forms.Button();
      this.IgnoreCommentsCheckBox = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).BeginInit();
      this.MainSplitContainer.Panel1.SuspendLayout();
      this.MainSplitContainer.Panel2.SuspendLayout();
      this.MainSplitContainer.SuspendLayout();
      this.ControlsPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // MainSplitContainer
      // 
      this.MainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainSplitContainer.Location = new System.Drawing.Point(0, 0);
      this.MainSplitContainer.Name = "MainSplitContainer";
      // 
      // MainSplitContainer.Panel1
      // 
      this.MainSplitContainer.Panel1.Controls.Add(this.ResultsListBox);
      // 
      // MainSplitContainer.Panel2
      // 
      this.MainSplitContainer.Panel2.Controls.Add(this.PreviewRichTextBox);
      this.MainSplitContainer.Panel2.Controls.Add(this.ControlsPanel);
      this.MainSplitContainer.Panel2MinSize = 350;
      this.MainSplitContainer.Size = new System.Drawing.Size(624, 169);
      this.MainSplitContainer.SplitterDistance = 270;
      this.MainSplitContainer.TabIndex = 0;
      // 
      // ResultsListBox
      // 
      this.ResultsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ResultsListBox.FormattingEnabled = true;
      this.ResultsListBox.Location = new System.Drawing.Point(0, 0);
      this.ResultsListBox.Name = "ResultsListBox";
      this.ResultsListBox.Size = new System.Drawing.Size(270, 169);
      this.ResultsListBox.TabIndex = 1;
      this.ResultsListBox.SelectedIndexChanged += new System.EventHandler(this.ResultsListBox_SelectedIndexChanged);
      // 
      // PreviewRichTextBox
      // 
      this.PreviewRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PreviewRichTextBox.Location = new System.Drawing.Point(0, 50);
      this.PreviewRichTextBox.Name = "PreviewRichTextBox";
      this.PreviewRichTextBox.ReadOnly = true;
      this.PreviewRichTextBox.Size = new System.Drawing.Size(350, 119);
      this.PreviewRichTextBox.TabIndex = 1;
      this.PreviewRichTextBox.Text = "";
      // 
      // ControlsPanel
      // 
      this.ControlsPanel.Controls.Add(this.SearchTextBox);
      this.ControlsPanel.Controls.Add(this.FindButton);
      this.ControlsPanel.Controls.Add(this.IgnoreCommentsCheckBox);
      this.ControlsPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ControlsPanel.Location = new System.Drawing.Point(0, 0);
      this.ControlsPanel.Name = "ControlsPanel";
      this.ControlsPanel.Size = new System.Drawing.Size(350, 50);
      this.ControlsPanel.TabIndex = 0;
      // 
      // SearchTextBox
      // 
      this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SearchTextBox.Location = new System.Drawing.Point(3, 4);
      this.SearchTextBox.Name = "SearchTextBox";
      this.SearchTextBox.Size = new System.Drawing.Size(262, 20);
      this.SearchTextBox.TabIndex = 0;
      // 
      // FindButton
      // 
      this.FindButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.FindButton.Location = new System.Drawing.Point(271, 2);
      this.FindButton.Name = "FindButton";
      this.FindButton.Size = new System.Drawing.Size(75, 23);
      this.FindButton.TabIndex = 1;
      this.FindButton.Text = "Find";
      this.FindButton.UseVisualStyleBackColor = true;
      this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
      // 
      // IgnoreCommentsCheckBox
      // 
      this.IgnoreCommentsCheckBox.AutoSize = true;
      this.IgnoreCommentsCheckBox.Checked = true;
      this.IgnoreCommentsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.IgnoreCommentsCheckBox.Location = new System.Drawing.Point(3, 29);
      this.IgnoreCommentsCheckBox.Name = "IgnoreCommentsCheckBox";
      this.IgnoreCommentsCheckBox.Size = new System.Drawing.Size(105, 17);
      this.IgnoreCommentsCheckBox.TabIndex = 2;
      this.IgnoreCommentsCheckBox.Text = "Ignore Comments";
      this.IgnoreCommentsCheckBox.UseVisualStyleBackColor = true;
      // 
      // SearchForm
      // 
      this.AcceptButton = this.FindButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(624, 169);
      this.Controls.Add(this.MainSplitContainer);
      this.MinimumSize = new System.Drawing.Size(640, 208);
      this.Name = "SearchForm";
      this.ShowInTaskbar = false;
      this.Text = "Find";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchForm_FormClosing);
      this.MainSplitContainer.Panel1.ResumeLayout(false);
      this.MainSplitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).EndInit();
      this.MainSplitContainer.ResumeLayout(false);
      this.ControlsPanel.ResumeLayout(false);
      this.ControlsPanel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    protected System.Windows.Forms.SplitContainer MainSplitContainer;
    protected System.Windows.Forms.Panel ControlsPanel;
    private System.Windows.Forms.ListBox ResultsListBox;
    private System.Windows.Forms.RichTextBox PreviewRichTextBox;
    private System.Windows.Forms.TextBox SearchTextBox;
    private System.Windows.Forms.Button FindButton;
    private System.Windows.Forms.CheckBox IgnoreCommentsCheckBox;
  }
}
