namespace TactileCoreEditor.Controls
{
    partial class TactileEditorContainer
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
            this.EditorTabs = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // EditorTabs
            // 
            this.EditorTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorTabs.Location = new System.Drawing.Point(0, 0);
            this.EditorTabs.Margin = new System.Windows.Forms.Padding(0);
            this.EditorTabs.Name = "EditorTabs";
            this.EditorTabs.SelectedIndex = 0;
            this.EditorTabs.Size = new System.Drawing.Size(824, 617);
            this.EditorTabs.TabIndex = 0;
            // 
            // TactileEditorContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EditorTabs);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TactileEditorContainer";
            this.Size = new System.Drawing.Size(824, 617);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl EditorTabs;
    }
}
