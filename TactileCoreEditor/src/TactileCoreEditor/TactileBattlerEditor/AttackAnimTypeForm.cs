/*
 * Edits a Battle_Animation_Attack_Type, made of one of three attack kinds plus optional minimum
 * and maximum distances. The constructor that takes a type loads an existing value into the
 * controls. The check-box handlers enable each spinner only while its box is ticked. anim_type
 * builds a new object from the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TactileLibrary.Battler;

namespace TactileCoreEditor.TactileBattlerEditor {
    public partial class AttackAnimTypeForm :Form {
        internal Battle_Animation_Attack_Type anim_type {
            get {
                Battle_Animation_Attack_Type b = new Battle_Animation_Attack_Type();
                if (NormalAttackRadioButton.Checked) {
                    b.AttackType = AnimTypeKeys.NormalAttack;
                } else if (ThrownWeaponRadioButton.Checked) {
                    b.AttackType = AnimTypeKeys.ThrownWeapon;
                } else {
                    // Reached when neither of the first two radios is checked, which means the
                    // third one is.
                    b.AttackType = AnimTypeKeys.IMBUDED;
                }
                // DISTANCE marks that at least one bound is set; an unticked bound is left as the
                // new object has it.
                if (MinDistanceCheckBox.Checked || MaxDistanceCheckBox.Checked) {
                    b.AttackType |= AnimTypeKeys.DISTANCE;
                }
                if (MinDistanceCheckBox.Checked) {
                    b.MinDistance = (int)MinDistanceSpinner.Value;
                }
                if (MaxDistanceCheckBox.Checked) {
                    b.MaxDistance = (int)MaxDistanceSpinner.Value;
                }
                return b;
            }
        }
        public AttackAnimTypeForm() {
            InitializeComponent();
        }
        public AttackAnimTypeForm(Battle_Animation_Attack_Type type)
            : this() {
            // The flags are tested in this order and the first match wins; anything else selects
            // the third radio.
            if (type.AttackType.HasFlag(AnimTypeKeys.NormalAttack)) {
                NormalAttackRadioButton.Checked = true;
            } else if (type.AttackType.HasFlag(AnimTypeKeys.ThrownWeapon)) {
                ThrownWeaponRadioButton.Checked = true;
            } else {
                MWeaponRadioButton.Checked = true;
            }
            if (type.AttackType.HasFlag(AnimTypeKeys.DISTANCE)) {
                // A value of -1 here means no bound. Math.Max raises values below the spinner
                // minimum of 1, so a MinDistance of -1 leaves the box unticked and the spinner at
                // 1.
                MinDistanceCheckBox.Checked = type.MinDistance > -1;
                MinDistanceSpinner.Value = Math.Max(MinDistanceSpinner.Minimum, type.MinDistance);
                MaxDistanceCheckBox.Checked = type.MaxDistance > -1;
                MaxDistanceSpinner.Value = Math.Max(MaxDistanceSpinner.Minimum, type.MaxDistance);
            } else {
                MinDistanceCheckBox.Checked = false;
                MinDistanceSpinner.Value = MinDistanceSpinner.Minimum;
                MaxDistanceCheckBox.Checked = false;
                MaxDistanceSpinner.Value = MaxDistanceSpinner.Minimum;
            }
        }

        private void MinDistanceCheckBox_CheckedChanged(object sender, EventArgs e) {
            MinDistanceSpinner.Enabled = MinDistanceCheckBox.Checked;
        }

        private void MaxDistanceCheckBox_CheckedChanged(object sender, EventArgs e) {
            MaxDistanceSpinner.Enabled = MaxDistanceCheckBox.Checked;
        }
    }
}
