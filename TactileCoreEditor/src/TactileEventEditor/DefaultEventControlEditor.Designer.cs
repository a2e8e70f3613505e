namespace TactileEventEditor
{
    partial class DefaultEventControlEditor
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
            this.EventValueTextBox = new System.Windows.Forms.TextBox();
            this.EventTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.EventFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventCancelButton = new System.Windows.Forms.Button();
            this.EventOkayButton = new System.Windows.Forms.Button();
            this.EventTablePanel.SuspendLayout();
            this.EventFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventValueTextBox
            // 
            this.EventValueTextBox.AcceptsReturn = true;
            this.EventValueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventValueTextBox.Location = new System.Drawing.Point(16, 16);
            this.EventValueTextBox.Margin = new System.Windows.Forms.Padding(8);
            this.EventValueTextBox.Multiline = true;
            this.EventValueTextBox.Name = "EventValueTextBox";
            this.EventValueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.EventValueTextBox.Size = new System.Drawing.Size(252, 138);
            this.EventValueTextBox.TabIndex = 3;
            // 
            // EventTablePanel
            // 
            this.EventTablePanel.ColumnCount = 1;
            this.EventTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.Controls.Add(this.EventValueTextBox, 0, 0);
            this.EventTablePanel.Controls.Add(this.EventFlowPanel, 0, 1);
            this.EventTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventTablePanel.Location = new System.Drawing.Point(0, 0);
            this.EventTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventTablePanel.Name = "EventTablePanel";
            this.EventTablePanel.Padding = new System.Windows.Forms.Padding(8);
            this.EventTablePanel.RowCount = 2;
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.EventTablePanel.Size = new System.Drawing.Size(284, 202);
            this.EventTablePanel.TabIndex = 4;
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(8, 162);
            this.EventFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(268, 32);
            this.EventFlowPanel.TabIndex = 4;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(201, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.EventOkayButton.Location = new System.Drawing.Point(131, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // DefaultEventControlEditor
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(284, 202);
            this.Controls.Add(this.EventTablePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultEventControlEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Event";
            this.Shown += new System.EventHandler(this.DefaultEventControlEditor_Shown);
            this.EventTablePanel.ResumeLayout(false);
            this.EventTablePanel.PerformLayout();
            this.EventFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox EventValueTextBox;
        private System.Windows.Forms.TableLayoutPanel EventTablePanel;
        private System.Windows.Forms.FlowLayoutPanel EventFlowPanel;
        private System.Windows.Forms.Button EventCancelButton;
        private System.Windows.Forms.Button EventOkayButton;
    }
}
