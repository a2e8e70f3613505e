/*
 * Edits an AttackAnims flag set through four panels (hit, crit, damage, skill), each pairing a
 * "defined" check box with two radio buttons. The optional constructor argument loads the controls
 * through set_checkbox_defaults. The CheckedChanged handlers keep each radio pair enabled only
 * while its check box is ticked. The anim property reads the controls back into flags once the
 * dialog closes. Each panel is its own radio group, so its two buttons exclude only each other.
 */
using System;
using System.Windows.Forms;
using TactileLibrary.Battler;

namespace TactileCoreEditor.TactileBattlerEditor {
    public partial class AttackAnimForm :Form {
        /// <summary>
        /// For each group, the defined flag is added when its box is ticked, and the outcome flag
        /// only when the first radio is chosen, so the second radio is stored as a missing outcome
        /// bit. Example: hit defined with Miss and crit defined with Crit gives HitDefined |
        /// CritDefined | Crit. Unticked groups add nothing, whatever their radios show.
        /// </summary>
        internal AttackAnims anim {
            get {
                AttackAnims a = AttackAnims.None;
                if (HitDefinedCheckBox.Checked) {
                    a |= AttackAnims.HitDefined;
                    if (HitRadioButton.Checked) {
                        a |= AttackAnims.Hit;
                    }
                }
                if (CritDefinedCheckBox.Checked) {
                    a |= AttackAnims.CritDefined;
                    if (CritRadioButton.Checked) {
                        a |= AttackAnims.Crit;
                    }
                }
                if (DamageDefinedCheckBox.Checked) {
                    a |= AttackAnims.DamageDefined;
                    if (DamageRadioButton.Checked) {
                        a |= AttackAnims.Damage;
                    }
                }
                if (SkillDefinedCheckBox.Checked) {
                    a |= AttackAnims.SkillDefined;
                    if (SkillRadioButton.Checked) {
                        a |= AttackAnims.Skill;
                    }
                }
                return a;
            }
        }
        public AttackAnimForm() {
            InitializeComponent();
        }
        public AttackAnimForm(AttackAnims anim)
            : this() {
            // Ticking a box here raises its CheckedChanged handler, which enables the matching
            // radio pair.
            set_checkbox_defaults(anim, AttackAnims.HitDefined, AttackAnims.Hit, HitDefinedCheckBox, HitRadioButton, MissRadioButton);
            set_checkbox_defaults(anim, AttackAnims.CritDefined, AttackAnims.Crit, CritDefinedCheckBox, CritRadioButton, NonCritRadioButton);
            set_checkbox_defaults(anim, AttackAnims.DamageDefined, AttackAnims.Damage, DamageDefinedCheckBox, DamageRadioButton, NoDamageRadioButton);
            set_checkbox_defaults(anim, AttackAnims.SkillDefined, AttackAnims.Skill, SkillDefinedCheckBox, SkillRadioButton, NoSkillRadioButton);
        }

        /// <summary>
        /// When the defined flag is absent, the radios are left untouched, so they keep the
        /// designer default of the first button checked.
        /// </summary>
        private void set_checkbox_defaults(AttackAnims anim, AttackAnims defined_flag, AttackAnims flag, CheckBox check_box, RadioButton true_radio_button, RadioButton false_radio_button) {
            check_box.Checked = anim.HasFlag(defined_flag);
            if (check_box.Checked) {
                if (anim.HasFlag(flag)) {
                    true_radio_button.Checked = true;
                } else {
                    false_radio_button.Checked = true;
                }
            }
        }

        private void HitDefinedCheckBox_CheckedChanged(object sender, EventArgs e) {
            HitRadioButton.Enabled = MissRadioButton.Enabled = HitDefinedCheckBox.Checked;
        }

        private void CritDefinedCheckBox_CheckedChanged(object sender, EventArgs e) {
            CritRadioButton.Enabled = NonCritRadioButton.Enabled = CritDefinedCheckBox.Checked;
        }

        private void DamageDefinedCheckBox_CheckedChanged(object sender, EventArgs e) {
            DamageRadioButton.Enabled = NoDamageRadioButton.Enabled = DamageDefinedCheckBox.Checked;
        }

        private void SkillDefinedCheckBox_CheckedChanged(object sender, EventArgs e) {
            SkillRadioButton.Enabled = NoSkillRadioButton.Enabled = SkillDefinedCheckBox.Checked;
        }

        /// <summary>
        /// Unticking disables every radio pair through the handlers; the radio choices stay, but
        /// anim ignores them, so the result becomes None.
        /// </summary>
        private void DefaultButton_Click(object sender, EventArgs e) {
            HitDefinedCheckBox.Checked = false;
            CritDefinedCheckBox.Checked = false;
            DamageDefinedCheckBox.Checked = false;
            SkillDefinedCheckBox.Checked = false;
        }
    }
}
