namespace TactileEventEditor
{
    partial class WarpUnitEventControlEditor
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
            this.EventTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.WaitFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UnitIdLabel = new System.Windows.Forms.Label();
            this.UnitIdNumberControl = new TactileEventEditor.EventUnitControl();
            this.LocXlabel = new System.Windows.Forms.Label();
            this.LocXNumberControl = new TactileEventEditor.EventNumberControl();
            this.LocYLabel = new System.Windows.Forms.Label();
            this.LocYNumberControl = new TactileEventEditor.EventNumberControl();
            this.EventFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventCancelButton = new System.Windows.Forms.Button();
            this.EventOkayButton = new System.Windows.Forms.Button();
            this.MapLocControl = new TactileEventEditor.EventMapLocControl();
            this.EventTablePanel.SuspendLayout();
            this.WaitFlowPanel.SuspendLayout();
            this.EventFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventTablePanel
            // 
            this.EventTablePanel.ColumnCount = 1;
            this.EventTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.Controls.Add(this.WaitFlowPanel, 0, 0);
            this.EventTablePanel.Controls.Add(this.EventFlowPanel, 0, 2);
            this.EventTablePanel.Controls.Add(this.MapLocControl, 0, 1);
            this.EventTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventTablePanel.Location = new System.Drawing.Point(0, 0);
            this.EventTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventTablePanel.Name = "EventTablePanel";
            this.EventTablePanel.Padding = new System.Windows.Forms.Padding(8);
            this.EventTablePanel.RowCount = 3;
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.EventTablePanel.Size = new System.Drawing.Size(480, 402);
            this.EventTablePanel.TabIndex = 4;
            // 
            // WaitFlowPanel
            // 
            this.WaitFlowPanel.Controls.Add(this.UnitIdLabel);
            this.WaitFlowPanel.Controls.Add(this.UnitIdNumberControl);
            this.WaitFlowPanel.Controls.Add(this.LocXlabel);
            this.WaitFlowPanel.Controls.Add(this.LocXNumberControl);
            this.WaitFlowPanel.Controls.Add(this.LocYLabel);
            this.WaitFlowPanel.Controls.Add(this.LocYNumberControl);
            this.WaitFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaitFlowPanel.Location = new System.Drawing.Point(16, 16);
            this.WaitFlowPanel.Margin = new System.Windows.Forms.Padding(8);
            this.WaitFlowPanel.Name = "WaitFlowPanel";
            this.WaitFlowPanel.Size = new System.Drawing.Size(448, 96);
            this.WaitFlowPanel.TabIndex = 7;
            // 
            // UnitIdLabel
            // 
            this.UnitIdLabel.AutoSize = true;
            this.UnitIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitIdLabel.Location = new System.Drawing.Point(3, 6);
            this.UnitIdLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.UnitIdLabel.Name = "UnitIdLabel";
            this.UnitIdLabel.Size = new System.Drawing.Size(45, 13);
            this.UnitIdLabel.TabIndex = 6;
            this.UnitIdLabel.Text = "Unit Id";
            // 
            // UnitIdNumberControl
            // 
            this.UnitIdNumberControl.EventText = "PlayerId";
            this.WaitFlowPanel.SetFlowBreak(this.UnitIdNumberControl, true);
            this.UnitIdNumberControl.FlowBreakAfterComboBox = false;
            this.UnitIdNumberControl.Location = new System.Drawing.Point(51, 0);
            this.UnitIdNumberControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.UnitIdNumberControl.Name = "UnitIdNumberControl";
            this.UnitIdNumberControl.Size = new System.Drawing.Size(381, 30);
            this.UnitIdNumberControl.TabIndex = 14;
            // 
            // LocXlabel
            // 
            this.LocXlabel.AutoSize = true;
            this.LocXlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocXlabel.Location = new System.Drawing.Point(3, 44);
            this.LocXlabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.LocXlabel.MinimumSize = new System.Drawing.Size(45, 0);
            this.LocXlabel.Name = "LocXlabel";
            this.LocXlabel.Size = new System.Drawing.Size(45, 13);
            this.LocXlabel.TabIndex = 9;
            this.LocXlabel.Text = "X";
            // 
            // LocXNumberControl
            // 
            this.LocXNumberControl.EventText = "PlayerId";
            this.WaitFlowPanel.SetFlowBreak(this.LocXNumberControl, true);
            this.LocXNumberControl.FlowBreakAfterComboBox = false;
            this.LocXNumberControl.Location = new System.Drawing.Point(51, 38);
            this.LocXNumberControl.Margin = new System.Windows.Forms.Padding(0);
            this.LocXNumberControl.Name = "LocXNumberControl";
            this.LocXNumberControl.Size = new System.Drawing.Size(381, 30);
            this.LocXNumberControl.TabIndex = 15;
            // 
            // LocYLabel
            // 
            this.LocYLabel.AutoSize = true;
            this.LocYLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocYLabel.Location = new System.Drawing.Point(3, 74);
            this.LocYLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.LocYLabel.MinimumSize = new System.Drawing.Size(45, 0);
            this.LocYLabel.Name = "LocYLabel";
            this.LocYLabel.Size = new System.Drawing.Size(45, 13);
            this.LocYLabel.TabIndex = 12;
            this.LocYLabel.Text = "Y";
            // 
            // LocYNumberControl
            // 
            this.LocYNumberControl.EventText = "PlayerId";
            this.WaitFlowPanel.SetFlowBreak(this.LocYNumberControl, true);
            this.LocYNumberControl.FlowBreakAfterComboBox = false;
            this.LocYNumberControl.Location = new System.Drawing.Point(51, 68);
            this.LocYNumberControl.Margin = new System.Windows.Forms.Padding(0);
            this.LocYNumberControl.Name = "LocYNumberControl";
            this.LocYNumberControl.Size = new System.Drawing.Size(381, 30);
            this.LocYNumberControl.TabIndex = 16;
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(8, 362);
            this.EventFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(464, 32);
            this.EventFlowPanel.TabIndex = 4;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(397, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.EventOkayButton.Location = new System.Drawing.Point(327, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // MapLocControl
            // 
            this.MapLocControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapLocControl.Location = new System.Drawing.Point(11, 123);
            this.MapLocControl.Name = "MapLocControl";
            this.MapLocControl.Size = new System.Drawing.Size(458, 236);
            this.MapLocControl.TabIndex = 8;
            // 
            // WarpUnitEventControlEditor
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(480, 402);
            this.Controls.Add(this.EventTablePanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarpUnitEventControlEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Warp Unit";
            this.EventTablePanel.ResumeLayout(false);
            this.WaitFlowPanel.ResumeLayout(false);
            this.WaitFlowPanel.PerformLayout();
            this.EventFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel EventTablePanel;
        private System.Windows.Forms.FlowLayoutPanel EventFlowPanel;
        private System.Windows.Forms.Button EventCancelButton;
        private System.Windows.Forms.Button EventOkayButton;
        private System.Windows.Forms.FlowLayoutPanel WaitFlowPanel;
        private System.Windows.Forms.Label UnitIdLabel;
        private System.Windows.Forms.Label LocXlabel;
        private System.Windows.Forms.Label LocYLabel;
        private TactileEventEditor.EventUnitControl UnitIdNumberControl;
        private TactileEventEditor.EventNumberControl LocXNumberControl;
        private TactileEventEditor.EventNumberControl LocYNumberControl;
        private TactileEventEditor.EventMapLocControl MapLocControl;
    }
}
