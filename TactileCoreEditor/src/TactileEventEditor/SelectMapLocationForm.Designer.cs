namespace TactileEventEditor {
    partial class SelectMapLocationForm {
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
            this.MapLocTable = new System.Windows.Forms.TableLayoutPanel();
            this.EventFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventCancelButton = new System.Windows.Forms.Button();
            this.EventOkayButton = new System.Windows.Forms.Button();
            this.eventMapLocControl1 = new TactileEventEditor.EventMapLocControl();
            this.MapLocTable.SuspendLayout();
            this.EventFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MapLocTable
            // 
            this.MapLocTable.ColumnCount = 1;
            this.MapLocTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MapLocTable.Controls.Add(this.EventFlowPanel, 0, 1);
            this.MapLocTable.Controls.Add(this.eventMapLocControl1, 0, 0);
            this.MapLocTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapLocTable.Location = new System.Drawing.Point(16, 16);
            this.MapLocTable.Name = "MapLocTable";
            this.MapLocTable.RowCount = 2;
            this.MapLocTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MapLocTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MapLocTable.Size = new System.Drawing.Size(288, 265);
            this.MapLocTable.TabIndex = 1;
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(0, 233);
            this.EventFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(288, 32);
            this.EventFlowPanel.TabIndex = 5;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(221, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.EventOkayButton.Location = new System.Drawing.Point(151, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // eventMapLocControl1
            // 
            this.eventMapLocControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventMapLocControl1.Location = new System.Drawing.Point(3, 3);
            this.eventMapLocControl1.Name = "eventMapLocControl1";
            this.eventMapLocControl1.Size = new System.Drawing.Size(282, 227);
            this.eventMapLocControl1.TabIndex = 0;
            // 
            // SelectMapLocationForm
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(320, 297);
            this.Controls.Add(this.MapLocTable);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(296, 336);
            this.Name = "SelectMapLocationForm";
            this.Padding = new System.Windows.Forms.Padding(16);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SelectMapLocationForm";
            this.MapLocTable.ResumeLayout(false);
            this.EventFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private EventMapLocControl eventMapLocControl1;
        private System.Windows.Forms.TableLayoutPanel MapLocTable;
        private System.Windows.Forms.FlowLayoutPanel EventFlowPanel;
        private System.Windows.Forms.Button EventCancelButton;
        private System.Windows.Forms.Button EventOkayButton;
    }
}
