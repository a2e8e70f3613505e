
namespace TactileCoreEditor.TactileEquipmentEditor
{
    partial class TactileEquipmentEditor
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
            this.components = new System.ComponentModel.Container();
            this.EquipmentTabControl = new System.Windows.Forms.TabControl();
            this.ItemsPage = new System.Windows.Forms.TabPage();
            this.ItemEditorPanel = new System.Windows.Forms.Panel();
            this.ItemListPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ItemListBox = new System.Windows.Forms.ListBox();
            this.ItemButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddItemButton = new System.Windows.Forms.Button();
            this.RemoveItemButton = new System.Windows.Forms.Button();
            this.WeaponsPage = new System.Windows.Forms.TabPage();
            this.WeaponEditorPanel = new System.Windows.Forms.Panel();
            this.WeaponListPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.WeaponListBox = new System.Windows.Forms.ListBox();
            this.WeaponButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddWeaponButton = new System.Windows.Forms.Button();
            this.RemoveWeaponButton = new System.Windows.Forms.Button();
            this.ProgramControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.EquipmentTabControl.SuspendLayout();
            this.ItemsPage.SuspendLayout();
            this.ItemEditorPanel.SuspendLayout();
            this.ItemListPanel.SuspendLayout();
            this.ItemButtonsFlowPanel.SuspendLayout();
            this.WeaponsPage.SuspendLayout();
            this.WeaponEditorPanel.SuspendLayout();
            this.WeaponListPanel.SuspendLayout();
            this.WeaponButtonsFlowPanel.SuspendLayout();
            this.ProgramControlsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // EquipmentTabControl
            // 
            this.EquipmentTabControl.Controls.Add(this.ItemsPage);
            this.EquipmentTabControl.Controls.Add(this.WeaponsPage);
            this.EquipmentTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EquipmentTabControl.Name = "EquipmentTabControl";
            this.EquipmentTabControl.SelectedIndex = 0;
            this.EquipmentTabControl.Size = new System.Drawing.Size(784, 530);
            this.EquipmentTabControl.TabIndex = 0;
            // 
            // ItemsPage
            // 
            this.ItemsPage.Controls.Add(this.ItemEditorPanel);
            this.ItemsPage.Controls.Add(this.ItemListPanel);
            this.ItemsPage.Name = "ItemsPage";
            this.ItemsPage.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.ItemsPage.Size = new System.Drawing.Size(776, 504);
            this.ItemsPage.TabIndex = 0;
            this.ItemsPage.Text = "Items";
            this.ItemsPage.UseVisualStyleBackColor = true;
            // 
            // ItemEditorPanel
            // 
            this.ItemEditorPanel.AutoScroll = true;
            this.ItemEditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemEditorPanel.Name = "ItemEditorPanel";
            this.ItemEditorPanel.Size = new System.Drawing.Size(600, 498);
            this.ItemEditorPanel.TabIndex = 1;
            // 
            // ItemListPanel
            // 
            this.ItemListPanel.Controls.Add(this.ItemListBox);
            this.ItemListPanel.Controls.Add(this.ItemButtonsFlowPanel);
            this.ItemListPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ItemListPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ItemListPanel.Name = "ItemListPanel";
            this.ItemListPanel.Size = new System.Drawing.Size(170, 498);
            this.ItemListPanel.TabIndex = 0;
            this.ItemListPanel.WrapContents = false;
            // 
            // ItemListBox
            // 
            this.ItemListBox.FormattingEnabled = true;
            this.ItemListBox.IntegralHeight = false;
            this.ItemListBox.Name = "ItemListBox";
            this.ItemListBox.Size = new System.Drawing.Size(160, 440);
            this.ItemListBox.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.ItemListBox, "Items by id.\r\nF4 and F5 select the previous\r\nand next item.");
            this.ItemListBox.SelectedIndexChanged += new System.EventHandler(this.ItemListBox_SelectedIndexChanged);
            // 
            // ItemButtonsFlowPanel
            // 
            this.ItemButtonsFlowPanel.Controls.Add(this.AddItemButton);
            this.ItemButtonsFlowPanel.Controls.Add(this.RemoveItemButton);
            this.ItemButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ItemButtonsFlowPanel.Name = "ItemButtonsFlowPanel";
            this.ItemButtonsFlowPanel.Size = new System.Drawing.Size(166, 30);
            this.ItemButtonsFlowPanel.TabIndex = 1;
            // 
            // AddItemButton
            // 
            this.AddItemButton.Name = "AddItemButton";
            this.AddItemButton.Size = new System.Drawing.Size(75, 23);
            this.AddItemButton.TabIndex = 0;
            this.AddItemButton.Text = "Add";
            this.AddItemButton.UseVisualStyleBackColor = true;
            this.TactileEditorToolTip.SetToolTip(this.AddItemButton, "Adds a new item with the next free id.");
            this.AddItemButton.Click += new System.EventHandler(this.AddItemButton_Click);
            // 
            // RemoveItemButton
            // 
            this.RemoveItemButton.Name = "RemoveItemButton";
            this.RemoveItemButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveItemButton.TabIndex = 1;
            this.RemoveItemButton.Text = "Remove";
            this.RemoveItemButton.UseVisualStyleBackColor = true;
            this.TactileEditorToolTip.SetToolTip(this.RemoveItemButton, "Removes the selected item.");
            this.RemoveItemButton.Click += new System.EventHandler(this.RemoveItemButton_Click);
            // 
            // WeaponsPage
            // 
            this.WeaponsPage.Controls.Add(this.WeaponEditorPanel);
            this.WeaponsPage.Controls.Add(this.WeaponListPanel);
            this.WeaponsPage.Name = "WeaponsPage";
            this.WeaponsPage.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.WeaponsPage.Size = new System.Drawing.Size(776, 504);
            this.WeaponsPage.TabIndex = 1;
            this.WeaponsPage.Text = "Weapons";
            this.WeaponsPage.UseVisualStyleBackColor = true;
            // 
            // WeaponEditorPanel
            // 
            this.WeaponEditorPanel.AutoScroll = true;
            this.WeaponEditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponEditorPanel.Name = "WeaponEditorPanel";
            this.WeaponEditorPanel.Size = new System.Drawing.Size(600, 498);
            this.WeaponEditorPanel.TabIndex = 1;
            // 
            // WeaponListPanel
            // 
            this.WeaponListPanel.Controls.Add(this.WeaponListBox);
            this.WeaponListPanel.Controls.Add(this.WeaponButtonsFlowPanel);
            this.WeaponListPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.WeaponListPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.WeaponListPanel.Name = "WeaponListPanel";
            this.WeaponListPanel.Size = new System.Drawing.Size(170, 498);
            this.WeaponListPanel.TabIndex = 0;
            this.WeaponListPanel.WrapContents = false;
            // 
            // WeaponListBox
            // 
            this.WeaponListBox.FormattingEnabled = true;
            this.WeaponListBox.IntegralHeight = false;
            this.WeaponListBox.Name = "WeaponListBox";
            this.WeaponListBox.Size = new System.Drawing.Size(160, 440);
            this.WeaponListBox.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.WeaponListBox, "Weapons by id.\r\nF4 and F5 select the previous\r\nand next weapon.");
            this.WeaponListBox.SelectedIndexChanged += new System.EventHandler(this.WeaponListBox_SelectedIndexChanged);
            // 
            // WeaponButtonsFlowPanel
            // 
            this.WeaponButtonsFlowPanel.Controls.Add(this.AddWeaponButton);
            this.WeaponButtonsFlowPanel.Controls.Add(this.RemoveWeaponButton);
            this.WeaponButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.WeaponButtonsFlowPanel.Name = "WeaponButtonsFlowPanel";
            this.WeaponButtonsFlowPanel.Size = new System.Drawing.Size(166, 30);
            this.WeaponButtonsFlowPanel.TabIndex = 1;
            // 
            // AddWeaponButton
            // 
            this.AddWeaponButton.Name = "AddWeaponButton";
            this.AddWeaponButton.Size = new System.Drawing.Size(75, 23);
            this.AddWeaponButton.TabIndex = 0;
            this.AddWeaponButton.Text = "Add";
            this.AddWeaponButton.UseVisualStyleBackColor = true;
            this.TactileEditorToolTip.SetToolTip(this.AddWeaponButton, "Adds a new weapon with the next free id.");
            this.AddWeaponButton.Click += new System.EventHandler(this.AddWeaponButton_Click);
            // 
            // RemoveWeaponButton
            // 
            this.RemoveWeaponButton.Name = "RemoveWeaponButton";
            this.RemoveWeaponButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveWeaponButton.TabIndex = 1;
            this.RemoveWeaponButton.Text = "Remove";
            this.RemoveWeaponButton.UseVisualStyleBackColor = true;
            this.TactileEditorToolTip.SetToolTip(this.RemoveWeaponButton, "Removes the selected weapon.");
            this.RemoveWeaponButton.Click += new System.EventHandler(this.RemoveWeaponButton_Click);
            // 
            // ProgramControlsFlowPanel
            // 
            this.ProgramControlsFlowPanel.Controls.Add(this.SaveButton);
            this.ProgramControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgramControlsFlowPanel.Name = "ProgramControlsFlowPanel";
            this.ProgramControlsFlowPanel.Size = new System.Drawing.Size(784, 30);
            this.ProgramControlsFlowPanel.TabIndex = 1;
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.TactileEditorToolTip.SetToolTip(this.SaveButton, "Saves items to Data\\Item_Data.xml\r\nand weapons to Data\\Weapon_Data.xml.");
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // TactileEquipmentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EquipmentTabControl);
            this.Controls.Add(this.ProgramControlsFlowPanel);
            this.Name = "TactileEquipmentEditor";
            this.Size = new System.Drawing.Size(784, 560);
            this.ProgramControlsFlowPanel.ResumeLayout(false);
            this.ProgramControlsFlowPanel.PerformLayout();
            this.WeaponButtonsFlowPanel.ResumeLayout(false);
            this.WeaponButtonsFlowPanel.PerformLayout();
            this.WeaponListPanel.ResumeLayout(false);
            this.WeaponListPanel.PerformLayout();
            this.WeaponEditorPanel.ResumeLayout(false);
            this.WeaponEditorPanel.PerformLayout();
            this.WeaponsPage.ResumeLayout(false);
            this.WeaponsPage.PerformLayout();
            this.ItemButtonsFlowPanel.ResumeLayout(false);
            this.ItemButtonsFlowPanel.PerformLayout();
            this.ItemListPanel.ResumeLayout(false);
            this.ItemListPanel.PerformLayout();
            this.ItemEditorPanel.ResumeLayout(false);
            this.ItemEditorPanel.PerformLayout();
            this.ItemsPage.ResumeLayout(false);
            this.ItemsPage.PerformLayout();
            this.EquipmentTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl EquipmentTabControl;
        private System.Windows.Forms.TabPage ItemsPage;
        private System.Windows.Forms.Panel ItemEditorPanel;
        private System.Windows.Forms.FlowLayoutPanel ItemListPanel;
        private System.Windows.Forms.ListBox ItemListBox;
        private System.Windows.Forms.FlowLayoutPanel ItemButtonsFlowPanel;
        private System.Windows.Forms.Button AddItemButton;
        private System.Windows.Forms.Button RemoveItemButton;
        private System.Windows.Forms.TabPage WeaponsPage;
        private System.Windows.Forms.Panel WeaponEditorPanel;
        private System.Windows.Forms.FlowLayoutPanel WeaponListPanel;
        private System.Windows.Forms.ListBox WeaponListBox;
        private System.Windows.Forms.FlowLayoutPanel WeaponButtonsFlowPanel;
        private System.Windows.Forms.Button AddWeaponButton;
        private System.Windows.Forms.Button RemoveWeaponButton;
        private System.Windows.Forms.FlowLayoutPanel ProgramControlsFlowPanel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.ToolTip TactileEditorToolTip;
    }
}
