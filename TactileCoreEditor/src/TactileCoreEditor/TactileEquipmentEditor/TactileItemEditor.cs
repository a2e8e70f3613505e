/*
 * Binds one Data_Item to the controls laid out by the designer half of this class and writes user
 * edits straight back into that item. Assigning the item property copies the item's fields into
 * the controls while the updating flag is raised. That keeps the change handlers silent during the
 * load. Outside a load, each handler copies one control's value into the item and sets changed.
 * Promotions are edited as pipe-separated class ids and echoed as class names looked up in the
 * dictionary passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TactileLibrary;


namespace TactileCoreEditor.TactileEquipmentEditor
{
    public partial class TactileItemEditor : UserControl
    {
        /// <summary>
        /// Write-only entry point. Item is stored before update runs because update reads every
        /// value from it.
        /// </summary>
        public Data_Item item
        {
            set
            {
                Item = value;
                update();
            }
        }
        /// <summary>
        /// The object being edited. Every handler writes directly into its fields and arrays, so it
        /// must be set before the user edits anything.
        /// </summary>
        Data_Item Item;

        /// <summary>
        /// Class table used only to turn promotion ids into names. An id missing from it shows as
        /// "---".
        /// </summary>
        Dictionary<int, Data_Class> Classes;
        /// <summary>
        /// True while update fills the controls. Each change handler checks it, so values set by
        /// code are not written back and do not set changed.
        /// </summary>
        bool updating;
        /// <summary>
        /// Set true by any user edit and never cleared here, so the owner resets it.
        /// </summary>
        public bool changed;

        public TactileItemEditor(Dictionary<int, Data_Class> classes)
        {
            InitializeComponent();
            Classes = classes;

            // Combo positions are later read as Placeables values: index i selects (Placeables)i.
            // This order must therefore match the enum's numeric values counting from 0.
            foreach (Placeables P in Enum_Values.GetEnumValues(typeof(Placeables)))
            {
                PlaceableComboBox.Items.Add(P.ToString());
            }
            // Hooks select-all-on-enter for the spinners listed in set_spinner_states. A spinner
            // left out of that list keeps the normal caret behaviour.
            set_spinner_states();
        }

        //Selects all text for spinners when entered
        void set_spinner_states()
        {
            List<NumericUpDown> Nums = new List<NumericUpDown>() { HealPercentSpinner, HealValueSpinner, TorchSpinner, RepairPercentSpinner, HpBoostSpinner, PowBoostSpinner, SklBoostSpinner, SpdBoostSpinner,
            LckBoostSpinner, DefBoostSpinner, ResBoostSpinner, MovBoostSpinner, ConBoostSpinner, WLvlBoostSpinner, WExpBoostSpinner, HpGrowthSpinner, PowGrowthSpinner, SklGrowthSpinner, SpdGrowthSpinner,
            LckGrowthSpinner, DefGrowthSpinner, ResGrowthSpinner, PowBuffSpinner, SklBuffSpinner, SpdBuffSpinner, LckBuffSpinner, DefBuffSpinner, ResBuffSpinner, MovBuffSpinner, ConBuffSpinner};

            foreach (NumericUpDown Num in Nums)
            {
                Num.Enter += highlight_spinner;
            }
        }

        void update()
        {
            update(false);
        }

        /// <summary>
        /// updating is raised first and lowered last, so every assignment between them fires
        /// handlers that do nothing. If an assignment throws, updating stays true and later handler
        /// calls are ignored.
        /// </summary>
        void update(bool skip_name_update)
        {
            updating = true;

            // Heal_Percent is stored as a fraction and shown as a whole percent, e.g. 0.25 shows
            // as 25. It is rounded, so a stored 0.53f shows as 53. Assigning a value outside a
            // spinner's Minimum..Maximum throws ArgumentOutOfRangeException, so stored values must
            // fit each spinner's range.
            HealPercentSpinner.Value = (int)Math.Round(Item.Heal_Percent * 100f);
            // A spinner throws on an out-of-range value instead of clamping it. The ranges are
            // heal value 0..999 and torch 0..99.
            HealValueSpinner.Value = (decimal)Item.Heal_Val;
            DoorKeyCheckBox.Checked = Item.Door_Key;
            ChestKeyCheckBox.Checked = Item.Chest_Key;
            DancerRingCheckBox.Checked = Item.Dancer_Ring;
            TorchSpinner.Value = (decimal)Item.Torch_Radius;
            // Throws if Placeable's numeric value is not a valid index into the combo's items.
            PlaceableComboBox.SelectedIndex = (int)Item.Placeable;
            // Uses the same fraction-to-percent conversion as heal, so a stored 0.1 shows as 10.
            // The range is 0..100, so a fraction above 1 throws. Repair value accepts 0..99999.
            RepairPercentSpinner.Value = (int)Math.Round(Item.Repair_Percent * 100f);
            RepairValueSpinner.Value = (decimal)Item.Repair_Val;
            StatBoostTextBox.Text = Item.Boost_Text;
            // Stat_Boost indices 0..10 map to HP, Pow, Skl, Spd, Lck, Def, Res, Mov, Con, WLvl and
            // WExp, so the array needs at least 11 entries. HP accepts 0..150, and the rest use
            // the NumericUpDown default range of 0..100.
            HpBoostSpinner.Value = (decimal)Item.Stat_Boost[0];
            PowBoostSpinner.Value = (decimal)Item.Stat_Boost[1];
            SklBoostSpinner.Value = (decimal)Item.Stat_Boost[2];
            SpdBoostSpinner.Value = (decimal)Item.Stat_Boost[3];
            LckBoostSpinner.Value = (decimal)Item.Stat_Boost[4];
            DefBoostSpinner.Value = (decimal)Item.Stat_Boost[5];
            ResBoostSpinner.Value = (decimal)Item.Stat_Boost[6];
            MovBoostSpinner.Value = (decimal)Item.Stat_Boost[7];
            ConBoostSpinner.Value = (decimal)Item.Stat_Boost[8];
            WLvlBoostSpinner.Value = (decimal)Item.Stat_Boost[9];
            WExpBoostSpinner.Value = (decimal)Item.Stat_Boost[10];
            // Growth_Boost needs 7 entries, HP through Res. These spinners accept 0..999.
            HpGrowthSpinner.Value = (decimal)Item.Growth_Boost[0];
            PowGrowthSpinner.Value = (decimal)Item.Growth_Boost[1];
            SklGrowthSpinner.Value = (decimal)Item.Growth_Boost[2];
            SpdGrowthSpinner.Value = (decimal)Item.Growth_Boost[3];
            LckGrowthSpinner.Value = (decimal)Item.Growth_Boost[4];
            DefGrowthSpinner.Value = (decimal)Item.Growth_Boost[5];
            ResGrowthSpinner.Value = (decimal)Item.Growth_Boost[6];
            // Stat_Buff has no HP slot, so index 0 is Pow and Mov/Con sit at 6 and 7, one lower
            // than in Stat_Boost. Buffs accept -999..999, the only negative range here.
            PowBuffSpinner.Value = (decimal)Item.Stat_Buff[0];
            SklBuffSpinner.Value = (decimal)Item.Stat_Buff[1];
            SpdBuffSpinner.Value = (decimal)Item.Stat_Buff[2];
            LckBuffSpinner.Value = (decimal)Item.Stat_Buff[3];
            DefBuffSpinner.Value = (decimal)Item.Stat_Buff[4];
            ResBuffSpinner.Value = (decimal)Item.Stat_Buff[5];
            MovBuffSpinner.Value = (decimal)Item.Stat_Buff[6];
            ConBuffSpinner.Value = (decimal)Item.Stat_Buff[7];

            // Passing false also rebuilds the raw id text. This relies on updating still being
            // true, which stops PromotionTextBox_TextChanged from reparsing each partial
            // assignment.
            refresh_promotion(false);

            // Lowered only after every control holds the new item's values, so user edits from
            // here on are written back.
            updating = false;
        }

        //Refresh the promotion text boxes
        void refresh_promotion()
        {
            // Called after the user types ids, so only the name box is refreshed. Rewriting the id
            // box inside its own TextChanged handler would fire that handler again and move the
            // caret.
            refresh_promotion(true);
        }

        void refresh_promotion(bool detail_only)
        {
            //Only sometimes update the panel for editing raw text
            if (!detail_only)
            {
                // Joins the ids with '|', so Promotes [3, 7] gives "3|7" and an empty list gives
                // an empty box. Each += fires TextChanged, which the caller's updating flag
                // suppresses.
                PromotionTextBox.Text = "";
                for (int i = 0; i < Item.Promotes.Count; i++)
                {
                    PromotionTextBox.Text += Item.Promotes[i].ToString();
                    if (i < Item.Promotes.Count - 1)
                    {
                        PromotionTextBox.Text += "|";
                    }
                }
            }

            //Always update class names
            PromotionDetailTextBox.Text = "";
            for (int i = 0; i < Item.Promotes.Count; i++)
            {
                // Names are joined with ", ", and an unknown id shows as "---". With only class 3
                // known, [3, 7] shows as "<name of 3>, ---".
                if (Classes.ContainsKey(Item.Promotes[i]))
                {
                    PromotionDetailTextBox.Text += Classes[Item.Promotes[i]].Name;
                }
                else
                {
                    PromotionDetailTextBox.Text += "---";
                }

                if (i < Item.Promotes.Count - 1)
                {
                    PromotionDetailTextBox.Text += ", ";
                }
            }
        }

        private void highlight_spinner(object sender, EventArgs e)
        {
            NumericUpDown Spin = (NumericUpDown)sender;

            // Selecting the whole text on entry lets typed digits replace the value instead of
            // being inserted into it.
            Spin.Select(0, Spin.Text.Length);
        }

        private void HealPercentSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // Reverses the load conversion, so spinner value 25 stores 25 / 100f = 0.25f. The
                // int cast drops any fraction before dividing.
                Item.Heal_Percent = (int)HealPercentSpinner.Value / 100f;
                changed = true;
            }
        }

        private void HealValueSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Heal_Val = (int)HealValueSpinner.Value;
                changed = true;
            }
        }

        private void DoorKeyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Door_Key = DoorKeyCheckBox.Checked;
                changed = true;
            }
        }

        private void ChestKeyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Chest_Key = ChestKeyCheckBox.Checked;
                changed = true;
            }
        }

        private void DancerRingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Dancer_Ring = DancerRingCheckBox.Checked;
                changed = true;
            }
        }

        private void TorchSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Torch_Radius = (int)TorchSpinner.Value;
                changed = true;
            }
        }

        private void PlaceableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // Casts the index straight to the enum, relying on the combo order set in the
                // constructor.
                Item.Placeable = (Placeables)PlaceableComboBox.SelectedIndex;
                changed = true;
            }
        }

        private void RepairPercentSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Repair_Percent = (int)RepairPercentSpinner.Value / 100f;
                changed = true;
            }
        }

        private void RepairValueSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Repair_Val = (int)RepairValueSpinner.Value;
                changed = true;
            }
        }

        private void StatBoostTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Boost_Text = StatBoostTextBox.Text;
                changed = true;
            }
        }

        private void HpBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // The boost, growth and buff handlers below share one pattern. Each ignores calls
                // during a load, truncates the spinner value to int, stores it at the same array
                // index update reads from, and marks the item changed.
                Item.Stat_Boost[0] = (int)HpBoostSpinner.Value;
                changed = true;
            }
        }

        private void PowBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[1] = (int)PowBoostSpinner.Value;
                changed = true;
            }
        }

        private void SklBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[2] = (int)SklBoostSpinner.Value;
                changed = true;
            }
        }

        private void SpdBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[3] = (int)SpdBoostSpinner.Value;
                changed = true;
            }
        }

        private void LckBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[4] = (int)LckBoostSpinner.Value;
                changed = true;
            }
        }

        private void DefBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[5] = (int)DefBoostSpinner.Value;
                changed = true;
            }
        }

        private void ResBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[6] = (int)ResBoostSpinner.Value;
                changed = true;
            }
        }

        private void MovBoostSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[7] = (int)MovBoostSpinner.Value;
                changed = true;
            }
        }

        private void ConBaseSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[8] = (int)ConBoostSpinner.Value;
                changed = true;
            }
        }

        private void WLvlBoostSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[9] = (int)WLvlBoostSpinner.Value;
                changed = true;
            }
        }

        private void WExpBoostSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Boost[10] = (int)WExpBoostSpinner.Value;
                changed = true;
            }
        }

        private void HpGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[0] = (int)HpGrowthSpinner.Value;
                changed = true;
            }
        }

        private void PowGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[1] = (int)PowGrowthSpinner.Value;
                changed = true;
            }
        }

        private void SklGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[2] = (int)SklGrowthSpinner.Value;
                changed = true;
            }
        }

        private void SpdGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[3] = (int)SpdGrowthSpinner.Value;
                changed = true;
            }
        }

        private void LckGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[4] = (int)LckGrowthSpinner.Value;
                changed = true;
            }
        }

        private void DefGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[5] = (int)DefGrowthSpinner.Value;
                changed = true;
            }
        }

        private void ResGrowthSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Growth_Boost[6] = (int)ResGrowthSpinner.Value;
                changed = true;
            }
        }

        private void PowBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // Index 0 here is Pow, matching the shifted Stat_Buff layout used in update.
                Item.Stat_Buff[0] = (int)PowBuffSpinner.Value;
                changed = true;
            }
        }

        private void SklBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[1] = (int)SklBuffSpinner.Value;
                changed = true;
            }
        }

        private void SpdBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[2] = (int)SpdBuffSpinner.Value;
                changed = true;
            }
        }

        private void LckBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[3] = (int)LckBuffSpinner.Value;
                changed = true;
            }
        }

        private void DefBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[4] = (int)DefBuffSpinner.Value;
                changed = true;
            }
        }

        private void ResBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[5] = (int)ResBuffSpinner.Value;
                changed = true;
            }
        }

        private void MovBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[6] = (int)MovBuffSpinner.Value;
                changed = true;
            }
        }

        private void ConBuffSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                Item.Stat_Buff[7] = (int)ConBuffSpinner.Value;
                changed = true;
            }
        }

        private void PromotionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                // Each '|'-separated piece is parsed on its own and truncated toward zero, so
                // "3|abc|7.9" yields [3, 7] because pieces that fail to parse are skipped. An
                // empty box gives one empty piece and therefore an empty list.
                string[] PromotionsText = PromotionTextBox.Text.Split('|');
                // A fresh list replaces the old one on every keystroke, so the item mirrors the
                // box exactly, duplicates included.
                Item.Promotes = new List<int>();
                double NewPromotion;

                foreach (string Text in PromotionsText)
                {
                    if (double.TryParse(Text, out NewPromotion))
                    {
                        Item.Promotes.Add((int)NewPromotion);
                    }
                }

                // A detail-only refresh leaves the user's text and caret untouched while the names
                // follow each keystroke.
                refresh_promotion();

                changed = true;
            }
        }
    }
}
