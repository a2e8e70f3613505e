using System.ComponentModel;
using System.Windows.Forms;

namespace TactileEventEditor
{
    internal partial class WaitEventControlEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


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
            this.EventTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.WaitFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.WaitTimeLabel = new System.Windows.Forms.Label();
            this.WaitTimeSpinner = new System.Windows.Forms.NumericUpDown();
            this.WaitFramesLabel = new System.Windows.Forms.Label();
            this.EventFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventCancelButton = new System.Windows.Forms.Button();
            this.EventOkayButton = new System.Windows.Forms.Button();
            this.EventTablePanel.SuspendLayout();
            this.WaitFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaitTimeSpinner)).BeginInit();
            this.EventFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventTablePanel
            // 
            this.EventTablePanel.ColumnCount = 1;
            this.EventTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.Controls.Add(this.WaitFlowPanel, 0, 0);
            this.EventTablePanel.Controls.Add(this.EventFlowPanel, 0, 1);
            this.EventTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventTablePanel.Location = new System.Drawing.Point(0, 0);
            this.EventTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventTablePanel.Name = "EventTablePanel";
            this.EventTablePanel.Padding = new System.Windows.Forms.Padding(8);
            this.EventTablePanel.RowCount = 2;
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.EventTablePanel.Size = new System.Drawing.Size(224, 90);
            this.EventTablePanel.TabIndex = 0;
            // 
            // WaitFlowPanel
            // 
            this.WaitFlowPanel.Controls.Add(this.WaitTimeLabel);
            this.WaitFlowPanel.Controls.Add(this.WaitTimeSpinner);
            this.WaitFlowPanel.Controls.Add(this.WaitFramesLabel);
            this.WaitFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaitFlowPanel.Location = new System.Drawing.Point(16, 16);
            this.WaitFlowPanel.Margin = new System.Windows.Forms.Padding(8);
            this.WaitFlowPanel.Name = "WaitFlowPanel";
            this.WaitFlowPanel.Size = new System.Drawing.Size(192, 26);
            this.WaitFlowPanel.TabIndex = 0;
            // 
            // WaitTimeLabel
            // 
            this.WaitTimeLabel.AutoSize = true;
            this.WaitTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaitTimeLabel.Location = new System.Drawing.Point(3, 5);
            this.WaitTimeLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.WaitTimeLabel.Name = "WaitTimeLabel";
            this.WaitTimeLabel.Size = new System.Drawing.Size(34, 13);
            this.WaitTimeLabel.TabIndex = 0;
            this.WaitTimeLabel.Text = "Time";
            // 
            // WaitTimeSpinner
            // 
            this.WaitTimeSpinner.Location = new System.Drawing.Point(43, 3);
            this.WaitTimeSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.WaitTimeSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WaitTimeSpinner.Name = "WaitTimeSpinner";
            this.WaitTimeSpinner.Size = new System.Drawing.Size(46, 20);
            this.WaitTimeSpinner.TabIndex = 1;
            this.WaitTimeSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // WaitFramesLabel
            // 
            this.WaitFramesLabel.AutoSize = true;
            this.WaitFramesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaitFramesLabel.Location = new System.Drawing.Point(95, 5);
            this.WaitFramesLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.WaitFramesLabel.Name = "WaitFramesLabel";
            this.WaitFramesLabel.Size = new System.Drawing.Size(65, 13);
            this.WaitFramesLabel.TabIndex = 2;
            this.WaitFramesLabel.Text = "(1 / 60 sec.)";
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(8, 50);
            this.EventFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(208, 32);
            this.EventFlowPanel.TabIndex = 1;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(141, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.EventOkayButton.Location = new System.Drawing.Point(71, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // WaitEventControlEditor
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(224, 90);
            this.Controls.Add(this.EventTablePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitEventControlEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Wait";
            this.EventTablePanel.ResumeLayout(false);
            this.WaitFlowPanel.ResumeLayout(false);
            this.WaitFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaitTimeSpinner)).EndInit();
            this.EventFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel EventTablePanel;
        private FlowLayoutPanel EventFlowPanel;
        private Button EventCancelButton;
        private Button EventOkayButton;
        private FlowLayoutPanel WaitFlowPanel;
        private Label WaitTimeLabel;
        private NumericUpDown WaitTimeSpinner;
        private Label WaitFramesLabel;

    }
}
