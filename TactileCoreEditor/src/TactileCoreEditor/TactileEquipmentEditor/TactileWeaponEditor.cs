/*
 * A WinForms user control that edits one Data_Weapon in place. The constructor fills the combo
 * boxes from the weapon type list, the rank letters and the Attack_Types values, then builds one
 * checkbox per weapon trait and stave trait and one spinner-and-label row per class type. Setting
 * the weapon property stores the object and calls update, which copies every field into the
 * controls while the updating flag is raised. Each change handler then writes its control's value
 * straight back into that same object and sets changed. The constructor must run before a weapon
 * is assigned, because update indexes into the control lists it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TactileLibrary;

namespace TactileCoreEditor.TactileEquipmentEditor
{
    public partial class TactileWeaponEditor : UserControl
    {
        #region Variables
        /// <summary>
        /// The weapon being edited. Handlers write into this object as soon as a control changes;
        /// there is no separate apply step.
        /// </summary>
        private Data_Weapon Weapon;
        /// <summary>
        /// Write-only. Assigning it reloads every control from the new weapon but leaves changed as
        /// it was.
        /// </summary>
        public Data_Weapon weapon
        {
            set
            {
                Weapon = value;
                update();
            }
        }
        private Dictionary<int,Data_Class> Classes;
        /// <summary>
        /// The order of this list fixes the order of the type combo items, and so how combo indexes
        /// map back to type keys.
        /// </summary>
        private List<WeaponType> WeaponTypes;
        /// <summary>
        /// These three lists are filled in enum order, and each control's TabIndex equals its
        /// position, so the handlers use TabIndex as the index into the weapon's arrays.
        /// </summary>
        private List<CheckBox> Weapon_Traits_CheckBoxes = new List<CheckBox>();
        private List<CheckBox> Staff_Traits_CheckBoxes = new List<CheckBox>();
        private List<NumericUpDown> Effectiveness_Spinners = new List<NumericUpDown>();
        /// <summary>
        /// Raised by update so that handlers fired by programmatic Value and Checked changes do not
        /// write back or set changed.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Set to true by any user edit; nothing in this class clears it.
        /// </summary>
        public bool changed; //for monitoring changes
        #endregion
        #region Initialization
        /// <summary>
        /// Initializes a Tactile Weapon Editor.
        /// Because of how this is built, the tactile game datafiles
        /// must have already been initialized.
        /// </summary>
        public TactileWeaponEditor(Dictionary<int,Data_Class> classes, List<WeaponType> weapon_types)
        {
            InitializeComponent();
            Classes = classes;
            WeaponTypes = weapon_types;
            
            // Setup comboboxes
            foreach (WeaponType type in WeaponTypes)
            {
                // Types with Key 0 are left out of the main type list only. Index mapping: with
                // keys 0, 1 and 2 in order, the main combo holds keys 1 and 2 at indexes 0 and 1,
                // and the secondary combo holds all three at indexes 0 to 2. This matches update
                // and the handlers only if the list is ordered by Key from 0 without gaps.
                if (type.Key > 0)
                {
                    MainTypeComboBox.Items.Add(type.Name);
                }
                ScndTypeComboBox.Items.Add(type.Name);
            }
            // RankComboBox.SelectedIndex is cast straight to Weapon_Ranks, so these letters must
            // be in the same order as that enum.
            foreach (string str in Data_Weapon.WLVL_LETTERS)
            {
                RankComboBox.Items.Add(str);
            }
            // The combo index is cast back to Attack_Types, so items are added in enum value order
            // and the values are taken to run from 0 up.
            foreach (Attack_Types atype in Enum_Values.GetEnumValues(typeof(Attack_Types)))
            {
                AttackTypeComboBox.Items.Add(atype.ToString());
            }
            set_spinner_states();
            
            // Setup traits and effectiveness groups.
            WeaponTraitsFlowPanel.SuspendLayout();
            // Layout is suspended so that adding many generated controls does not re-lay the
            // panels after each one.
            StaffTraitsFlowPanel.SuspendLayout();
            EffectivenessFlowPanel.SuspendLayout();            
            set_trait_controls();
            set_effectiveness_controls();
            WeaponTraitsFlowPanel.ResumeLayout();
            StaffTraitsFlowPanel.ResumeLayout();
            EffectivenessFlowPanel.ResumeLayout();
        }
        /// <summary>
        /// Sets up spinners to highlight their values when entered.
        /// </summary>
        private void set_spinner_states()
        {
            var spinners = new List<NumericUpDown> { MgtSpinner, HitSpinner, CrtSpinner, WgtSpinner,
                MinRangeSpinner, MaxRangeSpinner };
            foreach (NumericUpDown spinner in spinners)
            {
                spinner.Enter += highlight_spinner;
            }
        }
        /// <summary>
        /// Sets up the trait checkboxes.
        /// </summary>
        private void set_trait_controls()
        {
            //Weapon traits
            int trait_count = Enum_Values.GetEnumValues(typeof(Weapon_Traits)).Count();
            // Each index is cast to Weapon_Traits for the label, which assumes the enum values run
            // 0 to count-1.
            for (int ind = 0; ind < trait_count; ind++)
            {
                CheckBox checkbox = new CheckBox();
                checkbox.AutoSize = true;
                checkbox.Location = new System.Drawing.Point(11, 3);
                checkbox.Margin = new Padding(11, 3, 11, 3);
                checkbox.Name = "WeaponTraitsCheckBox" + ind.ToString();
                checkbox.Text = ((Weapon_Traits)ind).ToString();
                checkbox.Size = new System.Drawing.Size(15, 14);
                checkbox.UseVisualStyleBackColor = true;
                // TabIndex doubles as the index into Weapon.Traits in
                // WeaponTraitsCheckBox_CheckedChanged, so it must stay equal to ind.
                checkbox.TabIndex = ind;
                checkbox.CheckedChanged += WeaponTraitsCheckBox_CheckedChanged;
                Weapon_Traits_CheckBoxes.Add(checkbox);
                WeaponTraitsFlowPanel.Controls.Add(checkbox);
                // Each box ends its row, as it does by wrapping on Windows: Mono sizes an AutoSize
                // flow panel by its flow breaks only, not by wrapping at its MaximumSize.
                WeaponTraitsFlowPanel.SetFlowBreak(checkbox, true);
            }
            //Staff traits
            trait_count = Enum_Values.GetEnumValues(typeof(Stave_Traits)).Count();
            for (int ind = 0; ind < trait_count; ind++)
            {
                CheckBox checkbox = new CheckBox();
                checkbox.AutoSize = true;
                checkbox.Location = new System.Drawing.Point(11, 3);
                checkbox.Margin = new Padding(11, 3, 11, 3);
                checkbox.Name = "StaffTraitsCheckBox" + ind.ToString();
                checkbox.Text = ((Stave_Traits)ind).ToString();
                checkbox.Size = new System.Drawing.Size(15, 14);
                checkbox.UseVisualStyleBackColor = true;
                // As for weapon traits, TabIndex is the index into Weapon.Staff_Traits.
                checkbox.TabIndex = ind;
                checkbox.CheckedChanged += StaffTraitsCheckBox_CheckedChanged;
                Staff_Traits_CheckBoxes.Add(checkbox);
                StaffTraitsFlowPanel.Controls.Add(checkbox);
                StaffTraitsFlowPanel.SetFlowBreak(checkbox, true);
            }
        }
        /// <summary>
        /// Sets up the effectiveness controls.
        /// </summary>
        private void set_effectiveness_controls()
        {
            int enum_count = Enum_Values.GetEnumValues(typeof(ClassTypes)).Count();
            // One spinner per ClassTypes value, with the index cast to ClassTypes for the label
            // text.
            for (int index = 0; index < enum_count; index++)
            {
                // Setup spinner
                NumericUpDown spinner = new NumericUpDown();
                spinner.Margin = new Padding(0, 1, 0, 0);
                spinner.Name = "EffectivenessSpinner" + index.ToString();
                spinner.Size = new System.Drawing.Size(32, 20);
                // Minimum stays at the default 0, so each multiplier is a whole number from 0 to
                // 9.
                spinner.Maximum = 9;
                // TabIndex is the index into Weapon.Effectiveness used by
                // EffectivenessSpinner_ValueChanged.
                spinner.TabIndex = index;
                spinner.ValueChanged += EffectivenessSpinner_ValueChanged;
                Effectiveness_Spinners.Add(spinner);
                //Setup label
                Label label = new Label();
                label.Margin = new Padding(3, 3, 3, 0);
                label.Name = "EffectivenessLabel" + index.ToString();
                label.Text = ((ClassTypes)index).ToString();
                label.MaximumSize = new System.Drawing.Size(80, 20);
                //Add to flow panel.
                EffectivenessFlowPanel.Controls.Add(spinner);
                // The spinner is added before its label, so each row shows the value on the left
                // and the class type name on the right.
                EffectivenessFlowPanel.Controls.Add(label);
                // A spinner and its label make a row (see set_trait_controls).
                EffectivenessFlowPanel.SetFlowBreak(label, true);
            }
        }
        #endregion
        #region Update
        /// <summary>
        /// Used by the weapon setter.
        /// </summary>
        private void update()
        {
            update(false);
        }
        /// <summary>
        /// Updates the Editor's sectors with values
        /// set by the weapon.
        /// </summary>
        private void update(bool skip_name_update)
        {
            // Each assignment below fires the matching handler, which sees this flag and returns.
            // A spinner assignment outside its Minimum or Maximum throws
            // ArgumentOutOfRangeException; for example a Mgt of 1000 exceeds the 999 limit.
            updating = true;
            //Stats and presets
            MgtSpinner.Value = (decimal)Weapon.Mgt;
            HitSpinner.Value = (decimal)Weapon.Hit;
            CrtSpinner.Value = (decimal)Weapon.Crt;
            WgtSpinner.Value = (decimal)Weapon.Wgt;
            MinRangeSpinner.Value = (decimal)Weapon.Min_Range;
            MaxRangeSpinner.Value = (decimal)Weapon.Max_Range;
            MagRangeCheckBox.Checked = Weapon.Mag_Range;
            NoCounterCheckBox.Checked = Weapon.No_Counter;
            LongRangeCheckBox.Checked = Weapon.Long_Range;
            // Reverses the +1 in MainTypeComboBox_SelectedIndexChanged: Main_Type 3 shows index 2.
            // Main_Type 0 has no entry, so it is clamped to index 0 (key 1), and it is stored as 1
            // only if the user then changes the selection.
            MainTypeComboBox.SelectedIndex = Math.Max(0, Weapon.Main_Type - 1);
            // The secondary list includes key 0, so Scnd_Type is used directly as the index.
            ScndTypeComboBox.SelectedIndex = Weapon.Scnd_Type;
            RankComboBox.SelectedIndex = (int)Weapon.Rank;
            AttackTypeComboBox.SelectedIndex = (int)Weapon.Attack_Type;
            WExpSpinner.Value = (decimal)Weapon.WExp;
            StaffExpSpinner.Value = (decimal)Weapon.Staff_Exp;
            // Traits            
            for (int index = 0; index < Weapon.Traits.Length; index++)
            {
                Weapon_Traits_CheckBoxes[index].Checked = Weapon.Traits[index];
            }
            for (int index = 0; index < Weapon.Staff_Traits.Length; index++)
            {
                Staff_Traits_CheckBoxes[index].Checked = Weapon.Staff_Traits[index];
            }
            //Effectiveness
            for (int index = 0; index < Weapon.Effectiveness.Length; index++)
            {
                Effectiveness_Spinners[index].Value = (decimal)Weapon.Effectiveness[index];
            }
            updating = false;
        }
        #endregion
        #region Control-Specific
        /// <summary>
        /// Highlights a spinner's value once it is entered.
        /// </summary>
        /// <param name="sender">The spinner to highlight.</param>
        private void highlight_spinner(object sender, EventArgs e)
        {
            // Selecting the whole text on Enter lets a typed value replace the old one instead of
            // being inserted into it. Only the six stat and range spinners are hooked up in
            // set_spinner_states.
            NumericUpDown spinner = (NumericUpDown)sender;
            spinner.Select(0, spinner.Text.Length);
        }
        #endregion
        #region General
        /// <summary>
        /// Every handler below follows the same pattern: ignore changes made by update, otherwise
        /// write the value into Weapon and set changed. The casts from decimal to int lose nothing,
        /// because these spinners have no decimal places.
        /// </summary>
        private void MgtSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Mgt = (int)MgtSpinner.Value;
                changed = true;
            }
        }

        private void HitSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Hit = (int)HitSpinner.Value;
                changed = true;
            }
        }

        private void CrtSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Crt = (int)CrtSpinner.Value;
                changed = true;
            }
        }

        private void WgtSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Wgt = (int)WgtSpinner.Value;
                changed = true;
            }
        }

        private void MinRangeSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Min_Range = (int)MinRangeSpinner.Value;
                changed = true;
            }
        }

        private void MaxRangeSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Max_Range = (int)MaxRangeSpinner.Value;
                changed = true;
            }
        }

        private void MagRangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Mag_Range = MagRangeCheckBox.Checked;
                changed = true;
            }
        }

        private void NoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.No_Counter = NoCounterCheckBox.Checked;
                changed = true;
            }
        }

        private void LongRangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Long_Range = LongRangeCheckBox.Checked;
                changed = true;
            }
        }

        private void MainTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // Adds back the 1 taken off in update, because keys start at 1 in this list: index
                // 0 stores Main_Type 1.
                Weapon.Main_Type = MainTypeComboBox.SelectedIndex + 1;
                changed = true;
            }
        }

        private void ScndTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // The secondary list starts at key 0, so the index is stored as is.
                Weapon.Scnd_Type = ScndTypeComboBox.SelectedIndex;
                changed = true;
            }
        }

        private void RankComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Rank = (Weapon_Ranks)RankComboBox.SelectedIndex;
                changed = true;
            }
        }

        private void AttackTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Attack_Type = (Attack_Types)AttackTypeComboBox.SelectedIndex;
                changed = true;
            }
        }

        private void WExpSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.WExp = (int)WExpSpinner.Value;
                changed = true;
            }
        }

        private void StaffExpSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Weapon.Staff_Exp = (int)StaffExpSpinner.Value;
                changed = true;
            }
        }

        private void WeaponTraitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                CheckBox checkbox = (CheckBox)sender;
                // The sender's TabIndex identifies which trait slot this box owns.
                Weapon.Traits[checkbox.TabIndex] = checkbox.Checked;
                changed = true;
            }
        }

        private void StaffTraitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                CheckBox checkbox = (CheckBox)sender;
                Weapon.Staff_Traits[checkbox.TabIndex] = checkbox.Checked;
                changed = true;
            }
        }

        private void EffectivenessSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                NumericUpDown spinner = (NumericUpDown)sender;
                // The sender's TabIndex selects the ClassTypes slot; the stored value is from 0 to
                // 9.
                Weapon.Effectiveness[spinner.TabIndex] = (int)spinner.Value;
                changed = true;
            }
        }
        #endregion
    }
}
