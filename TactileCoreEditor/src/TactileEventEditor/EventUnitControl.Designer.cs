namespace TactileEventEditor
{
    using StringExtension;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class EventUnitControl : UserControl
    {
        private List<List<string>> UnitIdentifiers;

        private IContainer components;
        private FlowLayoutPanel EventNumberFlowPanel;
        private ComboBox EventNumberComboBox;
        private NumericUpDown VariableIdSpinner;
        private NumericUpDown NumberSpinner;
        private TextBox OtherTextBox;
        private ComboBox UnitComboBox;
        private NumericUpDown UnitOfActorSpinner;
        private ComboBox ChapterComboBox;
        private ComboBox UnitIdentifierComboBox;

        [Browsable(true)]
        public bool FlowBreakAfterComboBox
        {
            get { return this.EventNumberFlowPanel.GetFlowBreak(this.EventNumberComboBox); }
            set { this.EventNumberFlowPanel.SetFlowBreak(this.EventNumberComboBox, value); }
        }

        public string EventText
        {
            get
            {
                return this.OtherTextBox.Text;
            }
            set
            {
                this.OtherTextBox.Text = value;
            }
        }

        public EventUnitControl()
        {
            this.InitializeComponent();
            this.VariableIdSpinner.Maximum = Tactile.Config.EVENT_DATA_LENGTH - 1;
            this.UnitComboBox.SelectedIndex = 0;
            this.EventNumberComboBox.SelectedIndex = 0;
        }

        internal bool set_event_control(string str, Dictionary<string, List<string>> unit_identifiers, string chapter)
        {
            if (unit_identifiers != null && unit_identifiers.Count > 0)
            {
                List<string> key_list = unit_identifiers.Keys.ToList();
                this.UnitIdentifiers = key_list.Select(x => unit_identifiers[x]).ToList();
                foreach (string key in key_list)
                {
                    this.ChapterComboBox.Items.Add(key);
                }
                this.ChapterComboBox.SelectedIndex = TactileCoreEditor.Unit_Editor_Manager.match_chapter_index(0, chapter, key_list);
            }

            if (this.UnitIdentifiers != null && this.UnitIdentifiers[this.ChapterComboBox.SelectedIndex].Contains(str))
            {
                this.UnitIdentifierComboBox.SelectedIndex = this.UnitIdentifiers[this.ChapterComboBox.SelectedIndex].IndexOf(str);
                this.EventNumberComboBox.SelectedIndex = 0;
            }
            else if (str.substring(0, 12) == "Visitor_Unit" )
            {
                this.UnitComboBox.SelectedIndex = 0;
                this.EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 9) == "Battler_1")
            {
                this.UnitComboBox.SelectedIndex = 1;
                this.EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 9) == "Battler_2")
            {
                this.UnitComboBox.SelectedIndex = 2;
                this.EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 15) == "Last_Added_Unit")
            {
                this.UnitComboBox.SelectedIndex = 3;
                this.EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 19) == "Last_Battalion_Unit")
            {
                this.UnitComboBox.SelectedIndex = 4;
                this.EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 13) == "Unit_of_Actor")
            {
                int num;
                Int32.TryParse(str.substring(13, str.Length - 13), out num);
                this.UnitOfActorSpinner.Value = Math.Min(Math.Max(num, this.UnitOfActorSpinner.Minimum), this.UnitOfActorSpinner.Maximum);
                this.EventNumberComboBox.SelectedIndex = 2;
            }
            else if (str.substring(0, 8) == "Variable")
            {
                int num;
                Int32.TryParse(str.substring(8, str.Length - 8), out num);
                this.VariableIdSpinner.Value = Math.Min(Math.Max(num, this.VariableIdSpinner.Minimum), this.VariableIdSpinner.Maximum);
                this.EventNumberComboBox.SelectedIndex = 3;
            }
            else
            {
                int num;
                if (Int32.TryParse(str, out num))
                {
                    this.NumberSpinner.Value = Math.Min(Math.Max(num, this.NumberSpinner.Minimum), this.NumberSpinner.Maximum);
                    this.EventNumberComboBox.SelectedIndex = 4;
                }
                else
                {
                    this.OtherTextBox.Text = str;
                    this.EventNumberComboBox.SelectedIndex = 5;
                    return false;
                }
            }
            return true;
        }

        private void refresh_value()
        {
            switch (this.EventNumberComboBox.SelectedIndex)
            {
                case 0: // Unit Identifiers
                    if (this.UnitIdentifiers != null && this.UnitIdentifierComboBox.SelectedIndex > -1)
                    {
                        this.OtherTextBox.Text = this.UnitIdentifiers[this.ChapterComboBox.SelectedIndex][this.UnitIdentifierComboBox.SelectedIndex];
                    }
                    break;
                case 1: // Special Units
                    switch (this.UnitComboBox.SelectedIndex)
                    {
                        case 0:
                            this.OtherTextBox.Text = "Visitor_Unit";
                            break;
                        case 1:
                            this.OtherTextBox.Text = "Battler_1";
                            break;
                        case 2:
                            this.OtherTextBox.Text = "Battler_2";
                            break;
                        case 3:
                            this.OtherTextBox.Text = "Last_Added_Unit";
                            break;
                        case 4:
                            this.OtherTextBox.Text = "Last_Battalion_Unit";
                            break;
                        default:
                            break;
                    }
                    break;

                case 2: // Unit of Actor
                    this.OtherTextBox.Text = String.Format("Unit_of_Actor{0}", this.UnitOfActorSpinner.Value.ToString());
                    break;

                case 3: // Variable Id
                    this.OtherTextBox.Text = String.Format("Variable{0}", this.VariableIdSpinner.Value.ToString());
                    break;

                case 4:
                    this.OtherTextBox.Text = this.NumberSpinner.Value.ToString();
                    break;
                default:
                    break;
            }
        }

        private void EventNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChapterComboBox.Enabled = this.ChapterComboBox.Visible = this.UnitIdentifierComboBox.Enabled = this.UnitIdentifierComboBox.Visible = this.EventNumberComboBox.SelectedIndex == 0;
            this.UnitComboBox.Enabled = this.UnitComboBox.Visible = this.EventNumberComboBox.SelectedIndex == 1;
            this.UnitOfActorSpinner.Enabled = this.UnitOfActorSpinner.Visible = this.EventNumberComboBox.SelectedIndex == 2;
            this.VariableIdSpinner.Enabled = this.VariableIdSpinner.Visible = this.EventNumberComboBox.SelectedIndex == 3;
            this.NumberSpinner.Enabled = this.NumberSpinner.Visible = this.EventNumberComboBox.SelectedIndex == 4;
            this.OtherTextBox.Enabled = this.OtherTextBox.Visible = this.EventNumberComboBox.SelectedIndex == 5;

            this.refresh_value();
        }

        private void ChapterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UnitIdentifierComboBox.Items.Clear();
            foreach (string item in this.UnitIdentifiers[this.ChapterComboBox.SelectedIndex])
            {
                this.UnitIdentifierComboBox.Items.Add(item);
            }
        }

        private void UnitIdentifierComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refresh_value();
        }

        private void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refresh_value();
        }

        private void UnitOfActorSpinner_ValueChanged(object sender, EventArgs e)
        {
            this.refresh_value();
        }

        private void VariableIdSpinner_ValueChanged(object sender, EventArgs e)
        {
            this.refresh_value();
        }

        private void NumberSpinner_ValueChanged(object sender, EventArgs e)
        {
            this.refresh_value();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EventNumberFlowPanel = new FlowLayoutPanel();
            this.EventNumberComboBox = new ComboBox();
            this.ChapterComboBox = new ComboBox();
            this.UnitIdentifierComboBox = new ComboBox();
            this.UnitComboBox = new ComboBox();
            this.UnitOfActorSpinner = new NumericUpDown();
            this.VariableIdSpinner = new NumericUpDown();
            this.NumberSpinner = new NumericUpDown();
            this.OtherTextBox = new TextBox();
            this.EventNumberFlowPanel.SuspendLayout();
            ((ISupportInitialize)this.UnitOfActorSpinner).BeginInit();
            ((ISupportInitialize)this.VariableIdSpinner).BeginInit();
            ((ISupportInitialize)this.NumberSpinner).BeginInit();
            this.SuspendLayout();
            // 
            // EventNumberFlowPanel
            // 
            this.EventNumberFlowPanel.Controls.Add(this.EventNumberComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.ChapterComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.UnitIdentifierComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.UnitComboBox);
            this.EventNumberFlowPanel.Controls.Add(this.UnitOfActorSpinner);
            this.EventNumberFlowPanel.Controls.Add(this.VariableIdSpinner);
            this.EventNumberFlowPanel.Controls.Add(this.NumberSpinner);
            this.EventNumberFlowPanel.Controls.Add(this.OtherTextBox);
            this.EventNumberFlowPanel.Dock = DockStyle.Fill;
            this.EventNumberFlowPanel.Location = new Point(0, 0);
            this.EventNumberFlowPanel.Margin = new Padding(0);
            this.EventNumberFlowPanel.Name = "EventNumberFlowPanel";
            this.EventNumberFlowPanel.Size = new Size(260, 322);
            this.EventNumberFlowPanel.TabIndex = 0;
            // 
            // EventNumberComboBox
            // 
            this.EventNumberComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EventNumberComboBox.FormattingEnabled = true;
            this.EventNumberComboBox.Items.AddRange(new object[] {
                "Unit Identifiers",
                "Special Units",
                "Unit of Actor",
                "Variable Id",
                "Number",
                "Other"});
            this.EventNumberComboBox.Location = new Point(7, 3);
            this.EventNumberComboBox.Margin = new Padding(7, 3, 3, 3);
            this.EventNumberComboBox.Name = "EventNumberComboBox";
            this.EventNumberComboBox.Size = new Size(120, 21);
            this.EventNumberComboBox.TabIndex = 0;
            this.EventNumberComboBox.SelectedIndexChanged += new EventHandler(this.EventNumberComboBox_SelectedIndexChanged);
            // 
            // ChapterComboBox
            // 
            this.ChapterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ChapterComboBox.FormattingEnabled = true;
            this.ChapterComboBox.Location = new Point(137, 3);
            this.ChapterComboBox.Margin = new Padding(7, 3, 3, 3);
            this.ChapterComboBox.Name = "ChapterComboBox";
            this.ChapterComboBox.Size = new Size(120, 21);
            this.ChapterComboBox.TabIndex = 14;
            this.ChapterComboBox.SelectedIndexChanged += new EventHandler(this.ChapterComboBox_SelectedIndexChanged);
            // 
            // UnitIdentifierComboBox
            // 
            this.UnitIdentifierComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.UnitIdentifierComboBox, true);
            this.UnitIdentifierComboBox.FormattingEnabled = true;
            this.UnitIdentifierComboBox.Location = new Point(3, 30);
            this.UnitIdentifierComboBox.Name = "UnitIdentifierComboBox";
            this.UnitIdentifierComboBox.Size = new Size(112, 21);
            this.UnitIdentifierComboBox.TabIndex = 15;
            this.UnitIdentifierComboBox.SelectedIndexChanged += new EventHandler(this.UnitIdentifierComboBox_SelectedIndexChanged);
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EventNumberFlowPanel.SetFlowBreak(this.UnitComboBox, true);
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Items.AddRange(new object[] {
                "Visitor Unit",
                "Battle Attacker",
                "Battle Defender",
                "Last Added Unit",
                "Last Battalion Unit"});
            this.UnitComboBox.Location = new Point(7, 57);
            this.UnitComboBox.Margin = new Padding(7, 3, 3, 3);
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new Size(144, 21);
            this.UnitComboBox.TabIndex = 4;
            this.UnitComboBox.SelectedIndexChanged += new EventHandler(this.UnitComboBox_SelectedIndexChanged);
            // 
            // UnitOfActorSpinner
            // 
            this.EventNumberFlowPanel.SetFlowBreak(this.UnitOfActorSpinner, true);
            this.UnitOfActorSpinner.Location = new Point(7, 84);
            this.UnitOfActorSpinner.Margin = new Padding(7, 3, 3, 3);
            this.UnitOfActorSpinner.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.UnitOfActorSpinner.Name = "UnitOfActorSpinner";
            this.UnitOfActorSpinner.Size = new Size(46, 20);
            this.UnitOfActorSpinner.TabIndex = 13;
            this.UnitOfActorSpinner.ValueChanged += new EventHandler(this.UnitOfActorSpinner_ValueChanged);
            // 
            // VariableIdSpinner
            // 
            this.EventNumberFlowPanel.SetFlowBreak(this.VariableIdSpinner, true);
            this.VariableIdSpinner.Location = new Point(7, 110);
            this.VariableIdSpinner.Margin = new Padding(7, 3, 3, 3);
            this.VariableIdSpinner.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.VariableIdSpinner.Name = "VariableIdSpinner";
            this.VariableIdSpinner.Size = new Size(46, 20);
            this.VariableIdSpinner.TabIndex = 8;
            this.VariableIdSpinner.ValueChanged += new EventHandler(this.VariableIdSpinner_ValueChanged);
            // 
            // NumberSpinner
            // 
            this.EventNumberFlowPanel.SetFlowBreak(this.NumberSpinner, true);
            this.NumberSpinner.Location = new Point(7, 136);
            this.NumberSpinner.Margin = new Padding(7, 3, 3, 3);
            this.NumberSpinner.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NumberSpinner.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.NumberSpinner.Name = "NumberSpinner";
            this.NumberSpinner.Size = new Size(64, 20);
            this.NumberSpinner.TabIndex = 10;
            this.NumberSpinner.ValueChanged += new EventHandler(this.NumberSpinner_ValueChanged);
            // 
            // OtherTextBox
            // 
            this.OtherTextBox.Location = new Point(7, 162);
            this.OtherTextBox.Margin = new Padding(7, 3, 3, 3);
            this.OtherTextBox.Name = "OtherTextBox";
            this.OtherTextBox.Size = new Size(143, 20);
            this.OtherTextBox.TabIndex = 12;
            // 
            // EventUnitControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.EventNumberFlowPanel);
            this.Margin = new Padding(0);
            this.Name = "EventUnitControl";
            this.Size = new Size(260, 322);
            this.EventNumberFlowPanel.ResumeLayout(false);
            this.EventNumberFlowPanel.PerformLayout();
            ((ISupportInitialize)this.UnitOfActorSpinner).EndInit();
            ((ISupportInitialize)this.VariableIdSpinner).EndInit();
            ((ISupportInitialize)this.NumberSpinner).EndInit();
            this.ResumeLayout(false);
        }
    }
}
