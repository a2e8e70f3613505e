namespace TactileCoreEditor.Controls.Search
{
  partial class EventSearchForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    System.Windows.Forms.CheckBox SearchNamesCheckBox;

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
      this.SearchNamesCheckBox = new System.Windows.Forms.CheckBox();
      this.ControlsPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).BeginInit();
      this.MainSplitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // ControlsPanel
      // 
      this.ControlsPanel.Controls.Add(this.SearchNamesCheckBox);
      this.ControlsPanel.Size = new System.Drawing.Size(350, 50);
      this.ControlsPanel.Controls.SetChildIndex(this.SearchNamesCheckBox, 0);
      // 
      // MainSplitContainer
      // 
      this.MainSplitContainer.Panel2MinSize = 350;
      this.MainSplitContainer.Size = new System.Drawing.Size(624, 169);
      this.MainSplitContainer.SplitterDistance = 270;
      // 
      // SearchNamesCheckBox
      // 
      this.SearchNamesCheckBox.AutoSize = true;
      this.SearchNamesCheckBox.Location = new System.Drawing.Point(114, 29);
      this.SearchNamesCheckBox.Name = "SearchNamesCheckBox";
      this.SearchNamesCheckBox.Size = new System.Drawing.Size(132, 17);
      this.SearchNamesCheckBox.TabIndex = 3;
      this.SearchNamesCheckBox.Text = "Search Control Names";
      this.SearchNamesCheckBox.UseVisualStyleBackColor = true;
      // 
      // EventSearchForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(624, 169);
      this.MinimumSize = new System.Drawing.Size(640, 208);
      this.Name = "EventSearchForm";
      this.Text = "EventSearchForm";
      this.ControlsPanel.ResumeLayout(false);
      this.ControlsPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).EndInit();
      this.MainSplitContainer.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
