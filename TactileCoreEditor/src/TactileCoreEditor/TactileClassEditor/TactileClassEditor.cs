/*
 * Edits game class definitions in a WinForms control: the classes are read from the data folder's
 * class XML, along with the skill table, weapon types and map sprite images, and are written back
 * keyed by id. The constructor loads the supporting data, builds one weapon-level control per
 * weapon type, then fills `classes`. `index` picks the class on screen, and update copies its
 * fields into the controls. Handlers write control values back into classes[index] only while
 * `updating` is false, so refreshes made in code never feed back into the data. Edits set
 * `changed`, which save_check and the save button read, and every file access takes
 * TactileCoreEditorForm.IoLock.
 */
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TactileConfig;
using TactileCoreEditor.Interfaces;
using TactileLibrary;

using System.Xml;
using System.Text.RegularExpressions;

namespace TactileCoreEditor.TactileClassEditor {
    internal partial class TactileClassEditor : UserControl, IClassNameEditor, ITactileEditor {
        #region Loading and Management
            /// <summary>
            /// Fills the empty `classes` list from the class XML and shows the first class, or
            /// leaves the list empty when no file exists. It also brings each loaded class in line
            /// with the current weapon types and level cap.
            /// </summary>
            private void load_data() {
                lock(TactileCoreEditorForm.IoLock) {
                    Skills.Keys.ToList().Sort();

                    var filename = Data_Directory + @"\Data\Class_Data.xml";
                    if (File.Exists(filename)) {
                        using (XmlReader reader = XmlReader.Create(filename)) {
                            var data = IntermediateSerializer.Deserialize<Dictionary<int, Data_Class>>(reader, null);

                            // Each pass takes the smallest key left and removes it, so the classes
                            // are appended in ascending id order. For example, keys {5, 1, 3} are
                            // added as 1, 3, 5.
                            while (data.Count > 0) {
                                int? min_key = null;
                                foreach (var pair in data) {
                                    if (!min_key.HasValue) {
                                        min_key = pair.Key;
                                    } else if (pair.Key < min_key.Value) {
                                        min_key = pair.Key;
                                    }
                                }

                                // Done for strict consistency with Data_Class.write(BinaryWriter), but the same can obviously be accomplished with data.Values instead.
                                classes.Add(data[min_key.Value]);

                                var c = classes[classes.Count - 1];
                                // The file holds bare "\n" line breaks. The description box shows
                                // "\r\n" breaks, and save_data turns them back into "\n" before
                                // writing.
                                c.Description = Regex.Replace(c.Description, "\n", "\r\n");

                                for (int i = 0; i < c.Skills.Count; ++i) {
                                    // Make sure the saved level for skills is legal even for the current level cap.
                                    var level = Math.Min(c.Skills[i].Level, Config.Actor.LevelCap(c.Tier));
                                    // A saved level of 25 under a tier cap of 20 is stored as 20,
                                    // so the skill level spinner, whose maximum is that cap, can
                                    // show it.
                                    c.Skills[i].change_level(level);
                                }

                                foreach (var level in c.Promotion.Keys.ToList()) { // Old files might have incorrect amounts of elements
                                    // Rebuilds each promotion's weapon level list to exactly one
                                    // entry per weapon type after type 0, dropping extra entries
                                    // and padding with 0. With four weapon types, a stored [3, 1]
                                    // becomes [3, 1, 0].
                                    c.Promotion[level][1] = (from x in Enumerable.Range(0, WeaponTypes.Count - 1) select (x < c.Promotion[level][1].Count) ? c.Promotion[level][1][x] : 0).ToList();
                                }

                                // With one weapon type or none there are no weapon level slots.
                                // The branch also keeps Enumerable.Range from getting a negative
                                // count, which would throw.
                                if (WeaponTypes.Count <= 1) {
                                    c.Max_WLvl = new List<int>();
                                } else {
                                    c.Max_WLvl = (
                                        from x in Enumerable.Range(0, WeaponTypes.Count - 1)
                                        select (x < c.Max_WLvl.Count) ? c.Max_WLvl[x] : 0
                                        ).ToList();
                                }

                                // Removing the key just added is what lets the while loop end.
                                data.Remove(min_key.Value);
                            }

                            // update returns at once for an empty list, so a file with no classes
                            // leaves the controls untouched.
                            index = 0;
                            update();
                        }
                        // Returning here skips the reset below, so the classes just loaded are
                        // kept.
                        return;
                    }

                    // With no file the list stays empty. The constructor then adds one new class,
                    // so classes[index] is valid for the handlers.
                    classes = new List<Data_Class>();
                    update();
                }
            }

            /// <summary>
            /// Shows the current class and also rebuilds the whole class list.
            /// </summary>
            private void update() {
                update(false);
            }
            /// <summary>
            /// Copies classes[index] into every control with `updating` set, so the controls'
            /// change handlers leave the data alone. Pass true when the list rows are already
            /// current and only the selection changed. With no classes it does nothing.
            /// </summary>
            private void update(bool skip_name_update) {
                if (classes.Count <= 0) { return; }

                if (!skip_name_update) { update_class_list(true); }

                // Set only after update_class_list, because that call clears `updating` before it
                // returns.
                updating = true;

                // Set before refresh_skill_controls, which clamps the shown skill level to this
                // maximum.
                SkillLevelSpinner.Maximum = Config.Actor.LevelCap(classes[index].Tier);
                IdSpinner.Value = classes[index].Id;
                NameText.Text = classes[index].Name;
                TierSpinner.Value = classes[index].Tier;
                DescriptionText.Text = classes[index].Description;
                MapSpritePictureBox.Image = map_sprite(classes[index].Name);

                // Generic_Stats[2] is the class's own stat set. Row 0 holds eight bases (HP to
                // Con) and row 1 holds seven growths.
                HpBaseSpinner.Value = classes[index].Generic_Stats[2][0][0];
                PowBaseSpinner.Value = classes[index].Generic_Stats[2][0][1];
                SklBaseSpinner.Value = classes[index].Generic_Stats[2][0][2];
                SpdBaseSpinner.Value = classes[index].Generic_Stats[2][0][3];
                LckBaseSpinner.Value = classes[index].Generic_Stats[2][0][4];
                DefBaseSpinner.Value = classes[index].Generic_Stats[2][0][5];
                ResBaseSpinner.Value = classes[index].Generic_Stats[2][0][6];
                ConBaseSpinner.Value = classes[index].Generic_Stats[2][0][7];

                HpGrowthSpinner.Value = classes[index].Generic_Stats[2][1][0];
                PowGrowthSpinner.Value = classes[index].Generic_Stats[2][1][1];
                SklGrowthSpinner.Value = classes[index].Generic_Stats[2][1][2];
                SpdGrowthSpinner.Value = classes[index].Generic_Stats[2][1][3];
                LckGrowthSpinner.Value = classes[index].Generic_Stats[2][1][4];
                DefGrowthSpinner.Value = classes[index].Generic_Stats[2][1][5];
                ResGrowthSpinner.Value = classes[index].Generic_Stats[2][1][6];

                update_base_stat_total();
                update_base_growth_total();

                foreach (var p in MaxWlvlComboboxes) {
                    // Combo boxes are keyed by weapon type from 1, while Max_WLvl starts at index
                    // 0, hence the minus one.
                    p.Key.SelectedIndex = classes[index].Max_WLvl[p.Value - 1];
                }

                // Setting the cap first runs MaxMoveSpinner_ValueChanged, which raises
                // MoveSpinner.Maximum even while updating, before Mov is shown against it.
                MaxMoveSpinner.Value = classes[index].Mov_Cap;
                // NumericUpDown throws when given a value outside its range, so Mov is clamped
                // into the spinner's bounds first.
                MoveSpinner.Value = Math.Max(Math.Min(classes[index].Mov, MoveSpinner.Maximum), MoveSpinner.Minimum);
                MovementTypeComboBox.SelectedIndex = (int)classes[index].Movement_Type;

                // A null Caps means the class uses the generic caps. enable_cap_spinners then
                // shows those and locks the spinners.
                CapsCheckBox.Checked = classes[index].Caps != null;
                if (CapsCheckBox.Checked) {
                    enable_cap_spinners(true);
                } else {
                    enable_cap_spinners(false);
                }

                refresh_skill_controls();

                InfantryTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Infantry);
                HeavyTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Heavy);
                ArmorTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Armored);
                CavalryTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Cavalry);
                FlierTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Flier);
                FDragonTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Flying);
                SwordsmanTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Soldier);
                DragonTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Dragon);
                MageTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Mage);
                MonsterTypeCheckbox.Checked = classes[index].Class_Types.Contains(ClassTypes.Monster);

                // build_index is kept across class changes, so the same generic build stays
                // selected when moving between classes.
                GenericsComboBox.SelectedIndex = build_index;
                load_generic_stats();

                // Copies the promotion dictionary into a list sorted by class id, so list box row
                // n is entry n. The List<int>[] values are the same arrays the dictionary holds,
                // so edits made through Promotion_Data change the class.
                Promotion_Data = classes[index].Promotion.ToList();
                Promotion_Data.Sort((a, b) => a.Key - b.Key);
                refresh_promotion_controls();

                updating = false;
            }

            /// <summary>
            /// Enables or locks the fourteen cap spinners and fills them. Each Caps row holds seven
            /// values with no Luck entry: row 0 for male, row 1 for female. Callers that must not
            /// write data back set `updating` first.
            /// </summary>
            private void enable_cap_spinners(bool enable) {
                HPMaleCapSpinner.Enabled = enable;
                PowMaleCapSpinner.Enabled = enable;
                SklMaleCapSpinner.Enabled = enable;
                SpdMaleCapSpinner.Enabled = enable;
                DefMaleCapSpinner.Enabled = enable;
                ResMaleCapSpinner.Enabled = enable;
                ConMaleCapSpinner.Enabled = enable;
                HPFemaleCapSpinner.Enabled = enable;
                PowFemaleCapSpinner.Enabled = enable;
                SklFemaleCapSpinner.Enabled = enable;
                SpdFemaleCapSpinner.Enabled = enable;
                DefFemaleCapSpinner.Enabled = enable;
                ResFemaleCapSpinner.Enabled = enable;
                ConFemaleCapSpinner.Enabled = enable;

                if (enable) {
                    HPMaleCapSpinner.Value = classes[index].Caps[0][0];
                    PowMaleCapSpinner.Value = classes[index].Caps[0][1];
                    SklMaleCapSpinner.Value = classes[index].Caps[0][2];
                    SpdMaleCapSpinner.Value = classes[index].Caps[0][3];
                    DefMaleCapSpinner.Value = classes[index].Caps[0][4];
                    ResMaleCapSpinner.Value = classes[index].Caps[0][5];
                    ConMaleCapSpinner.Value = classes[index].Caps[0][6];

                    HPFemaleCapSpinner.Value = classes[index].Caps[1][0];
                    PowFemaleCapSpinner.Value = classes[index].Caps[1][1];
                    SklFemaleCapSpinner.Value = classes[index].Caps[1][2];
                    SpdFemaleCapSpinner.Value = classes[index].Caps[1][3];
                    DefFemaleCapSpinner.Value = classes[index].Caps[1][4];
                    ResFemaleCapSpinner.Value = classes[index].Caps[1][5];
                    ConFemaleCapSpinner.Value = classes[index].Caps[1][6];
                } else {
                    // Locked spinners show the first seven generic caps for both sexes.
                    HPMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[0];
                    PowMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[1];
                    SklMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[2];
                    SpdMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[3];
                    DefMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[4];
                    ResMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[5];
                    ConMaleCapSpinner.Value = Data_Class.GENERIC_CAPS[6];

                    HPFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[0];
                    PowFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[1];
                    SklFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[2];
                    SpdFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[3];
                    DefFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[4];
                    ResFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[5];
                    ConFemaleCapSpinner.Value = Data_Class.GENERIC_CAPS[6];
                }
            }

            /// <summary>
            /// Clearing the list box drops its selection, so refresh_skill_data then disables the
            /// skill editors until a row is picked.
            /// </summary>
            private void refresh_skill_controls() {
                SkillsListBox.Items.Clear();
                for (int i = 0; i < classes[index].Skills.Count; ++i) {
                    SkillsListBox.Items.Add(skill_list_string(i));
                }
                refresh_skill_data();
            }
            private void refresh_skill_data() {
                // The remove button, level spinner and skill combo box are usable only while a
                // skill row is selected.
                RemoveSkillButton.Enabled = SkillLevelSpinner.Enabled = SkillsComboBox.Enabled = SkillsListBox.SelectedIndex > -1;
                if (SkillsListBox.SelectedIndex > -1) {
                    // A level above the tier cap is shown at the cap, because NumericUpDown throws
                    // on values above its Maximum.
                    SkillLevelSpinner.Value = Math.Min(classes[index].Skills[SkillsListBox.SelectedIndex].Level, SkillLevelSpinner.Maximum);

                    var skillId = classes[this.index].Skills[SkillsListBox.SelectedIndex].SkillId;
                    if (Skills.ContainsKey(skillId)) {
                        // The combo box lists skills in key order, so the id's position among the
                        // sorted keys is its combo index. With keys {10, 3, 7}, skill 7 is at
                        // index 1.
                        var skillIndex = Skills.OrderBy(x => x.Key).ToList().FindIndex(x => x.Key == skillId);
                        SkillsComboBox.SelectedIndex = skillIndex;
                    } else {
                        // An id missing from the skill table has no combo entry, so the box is
                        // blanked and locked, and the stored id stays as it is.
                        SkillsComboBox.SelectedIndex = -1;
                        SkillsComboBox.Enabled = false;
                    }
                }
            }

            /// <summary>
            /// Rewrites one skill row; the parameter is the skill's position in the current class.
            /// </summary>
            private void refresh_skill_list(int index) {
                SkillsListBox.Items[index] = skill_list_string(index);
            }

            /// <summary>
            /// The parameter `index` shadows the field, so `this.index` picks the class. An unknown
            /// id reads as, for example, "Lvl3: [Skill 15]".
            /// </summary>
            private string skill_list_string(int index) {
                var skill = classes[this.index].Skills[index];
                var skillName = Skills.ContainsKey(skill.SkillId)? Skills[skill.SkillId].Name: $"[Skill {skill.SkillId}]";
                return $"Lvl{skill.Level}: {skillName}";
            }

            /// <summary>
            /// Shows the selected generic build as offsets from the class's own set: own HP 18 and
            /// build HP 20 show as 2. Build 2 is the own set, so every offset is 0 and the spinners
            /// are locked. Callers set `updating` first so these writes are ignored.
            /// </summary>
            private void load_generic_stats() {
                bool enable = build_index != 2;
                DefGrowthGenericSpinner.Enabled = ResGrowthGenericSpinner.Enabled = enable;
                LckGrowthGenericSpinner.Enabled = SpdGrowthGenericSpinner.Enabled = SklGrowthGenericSpinner.Enabled = PowGrowthGenericSpinner.Enabled = HpGrowthGenericSpinner.Enabled = ConBaseGenericSpinner.Enabled = ResBaseGenericSpinner.Enabled = DefBaseGenericSpinner.Enabled = LckBaseGenericSpinner.Enabled = SpdBaseGenericSpinner.Enabled = SklBaseGenericSpinner.Enabled = PowBaseGenericSpinner.Enabled = HpBaseGenericSpinner.Enabled = enable;
                HpBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][0] - classes[index].Generic_Stats[2][0][0];
                PowBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][1] - classes[index].Generic_Stats[2][0][1];
                SklBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][2] - classes[index].Generic_Stats[2][0][2];
                SpdBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][3] - classes[index].Generic_Stats[2][0][3];
                LckBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][4] - classes[index].Generic_Stats[2][0][4];
                DefBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][5] - classes[index].Generic_Stats[2][0][5];
                ResBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][6] - classes[index].Generic_Stats[2][0][6];
                ConBaseGenericSpinner.Value = classes[index].Generic_Stats[build_index][0][7] - classes[index].Generic_Stats[2][0][7];
                HpGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][0] - classes[index].Generic_Stats[2][1][0];
                PowGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][1] - classes[index].Generic_Stats[2][1][1];
                SklGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][2] - classes[index].Generic_Stats[2][1][2];
                SpdGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][3] - classes[index].Generic_Stats[2][1][3];
                LckGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][4] - classes[index].Generic_Stats[2][1][4];
                DefGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][5] - classes[index].Generic_Stats[2][1][5];
                ResGrowthGenericSpinner.Value = classes[index].Generic_Stats[build_index][1][6] - classes[index].Generic_Stats[2][1][6];

                update_generic_stat_total();
                update_generic_growth_total();
                update_generic_base_results();
                update_generic_growths_results();
            }

            /// <summary>
            /// Lists the promotion target ids in Promotion_Data order. The rebuilt list box has no
            /// selection, so the following refresh empties the editors.
            /// </summary>
            private void refresh_promotion_controls() {
                PromotionListBox.Items.Clear();

                var n = 0;
                foreach (var pair in Promotion_Data) {
                    PromotionListBox.Items.Add(pair.Key);
                    ++n;
                }
                refresh_promotion_data();
            }
            /// <summary>
            /// Every promotion editor is usable only while a promotion row is selected.
            /// </summary>
            private void refresh_promotion_data() {
                RemovePromotionButton.Enabled = PromotionListBox.SelectedIndex > -1;
                PromotionClassIdSpinner.Enabled = PromotionListBox.SelectedIndex > -1;
                foreach (var pair in PromotionWlvlSpinners) {
                    pair.Key.Enabled = PromotionListBox.SelectedIndex > -1;
                }

                refresh_promotion_bonuses();

                if (PromotionListBox.SelectedIndex > -1) {
                    PromotionClassIdSpinner.Value = Promotion_Data[PromotionListBox.SelectedIndex].Key;

                    foreach (var pair in PromotionWlvlSpinners) {
                        // Entries beyond a short weapon level list leave their spinner unchanged
                        // instead of indexing out of range.
                        if (pair.Value - 1 < Promotion_Data[PromotionListBox.SelectedIndex].Value[1].Count) {
                            pair.Key.Value = Promotion_Data[PromotionListBox.SelectedIndex].Value[1][pair.Value - 1];
                        }
                    }
                } else {
                    // With nothing selected the spinners fall to their minimums, so stale values
                    // from the last promotion are not shown.
                    foreach (var o in new NumericUpDown[] { PromotionClassIdSpinner, HpPromotionSpinner, PowPromotionSpinner, SklPromotionSpinner, SpdPromotionSpinner, DefPromotionSpinner, ResPromotionSpinner, ConPromotionSpinner }) {
                        o.Value = o.Minimum;
                    }
                    foreach (var pair in PromotionWlvlSpinners) {
                        pair.Key.Value = pair.Key.Minimum;
                    }
                }

                // The total is summed from the spinners, so with no selection it is the sum of
                // their minimums.
                update_promotion_stat_total();
            }

            /// <summary>
            /// Looks up the male sprite "Map{name}M" first, then the female "Map{name}F". Null
            /// clears the picture box.
            /// </summary>
            private Bitmap map_sprite(string className) {
                if (MapSprites.ContainsKey($"Map{className}M")) { return MapSprites[$"Map{className}M"]; }
                if (MapSprites.ContainsKey($"Map{className}F")) { return MapSprites[$"Map{className}F"]; }
                return null;
            }
        #endregion
        #region Misc
            /// <summary>
            /// Selects the spinner's whole text on entry, so typing replaces the value.
            /// </summary>
            private void highlight_spinner(object sender, EventArgs e) {
                var spinner = (NumericUpDown)sender;
                spinner.Select(0, spinner.Text.Length);
            }

            /// <summary>
            /// Builds a blank class with id 1. save_data moves a repeated id to a free one, so
            /// several new classes can coexist.
            /// </summary>
            private Data_Class new_class() {
                var new_class = new Data_Class() {
                    Id = 1,
                    Name = "New Class",
                };
                // One maximum weapon level per weapon type after type 0, matching the combo boxes
                // built in add_max_wlvl_controls.
                new_class.Max_WLvl = new List<int>();
                for (int i = 1; i < WeaponTypes.Count; ++i) {
                    new_class.Max_WLvl.Add(0);
                }
                // HP base is set to 1 in every stat set; the other values keep what Data_Class
                // gives them.
                for (int i = 0; i < new_class.Generic_Stats.Count; ++i) {
                    new_class.Generic_Stats[i][0][0] = 1;
                }
                return new_class;
            }

            /// <summary>
            /// Raised by RenameClassButton_Click; a handler sets rename_completed on the arguments
            /// once the rename is done.
            /// </summary>
            internal event RenameClassEventHandler RenamingClass;
        #endregion
        #region Controls
            /// <summary>
            /// Adds a label and spinner pair for each weapon type from key 1 up. Each spinner is
            /// mapped to its type key, and its range runs from the first to the last weapon level
            /// threshold. Tab order pairs them: for type 3, the label takes tab index 4 and the
            /// spinner 5.
            /// </summary>
            private void add_promotion_wlvl_controls() {
                PromotionWlvlSpinners = new Dictionary<NumericUpDown, int>();

                for (int i = 1; i < WeaponTypes.Count; ++i) {
                    var label = new Label {
                        AutoSize = true,
                        Location = new Point(0, 1),
                        Margin = new Padding(0, 1, 4, 3),
                        MinimumSize = new Size(44, 0),
                        Name = $"Type{i}WlvlPromotionLabel",
                        Size = new Size(44, 13),
                        TabIndex = (i - 1) * 2,
                        Text = $"{WeaponTypes[i].StatusHelpName}:",
                    };

                    var spinner = new NumericUpDown {
                        Location = new Point(0, 16),
                        Margin = new Padding(0, 1, 5, 1),
                        MinimumSize = new Size(41, 0),
                        Name = $"Type{i}WlvlPromotionSpinner",
                        Size = new Size(41, 20),
                        TabIndex = (i - 1) * 2 + 1,
                        Minimum = Data_Weapon.WLVL_THRESHOLDS[0],
                        Maximum = Data_Weapon.WLVL_THRESHOLDS[Data_Weapon.WLVL_THRESHOLDS.Length - 1],
                    };
                    spinner.Enter += highlight_spinner;
                    // The handler finds which weapon type to write through PromotionWlvlSpinners,
                    // so one handler serves every spinner.
                    spinner.ValueChanged += wlvl_spinner_ValueChanged;

                    PromotionWLvlsFlowPanel.Controls.Add(label);
                    PromotionWLvlsFlowPanel.Controls.Add(spinner);

                    PromotionWlvlSpinners.Add(spinner, i);
                }
            }

            /// <summary>
            /// Adds a label and weapon-level-letter combo box for each weapon type from key 1 up.
            /// The selected letter's index is what Max_WLvl stores.
            /// </summary>
            private void add_max_wlvl_controls() {
                MaxWlvlComboboxes = new Dictionary<ComboBox, int>();

                for (int i = 1; i < WeaponTypes.Count; ++i) {
                    var label = new Label {
                        AutoSize = true,
                        Location = new Point(0, 1),
                        Margin = new Padding(0, 1, 4, 1),
                        MinimumSize = new Size(44, 0),
                        Name = $"Type{i}WlvlLabel",
                        Size = new Size(44, 13),
                        TabIndex = (i - 1) * 2,
                        Text = $"{WeaponTypes[i].StatusHelpName}:",
                    };

                    var box = new ComboBox {
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        FormattingEnabled = true,
                        Location = new Point(1, 15),
                        Margin = new Padding(1, 0, 5, 1),
                        Name = $"Type{i}WlvlComboBox",
                        Size = new Size(39, 21),
                        TabIndex = (i - 1) * 2 + 1,
                        DrawMode = DrawMode.OwnerDrawFixed,
                    };
                    // Owner drawing lets box_DrawItem centre the single letter in the narrow box.
                    box.DrawItem += box_DrawItem;
                    for (int j = 0; j < Data_Weapon.WLVL_LETTERS.Length; ++j) {
                        box.Items.Add(Data_Weapon.WLVL_LETTERS[j]);
                    }
                    box.SelectedIndexChanged += wlvl_combobox_SelectedIndexChanged;

                    WlvlFlowPanel.Controls.Add(label);
                    WlvlFlowPanel.Controls.Add(box);

                    MaxWlvlComboboxes.Add(box, i);
                }
            }
        #endregion
        #region Class Data
            /// <summary>
            /// A right click selects the row under the cursor before showing the menu, so copy and
            /// clear act on it. The second menu item is enabled only when the clipboard holds data
            /// in this editor's format.
            /// </summary>
            private void ClassListBox_MouseDown(object sender, MouseEventArgs e) {
                if (e.Button == MouseButtons.Right) {
                    var index = ClassListBox.IndexFromPoint(e.X, e.Y);
                    if (index != -1) {
                        ClassListBox.SelectedIndex = index;
                        ClassContextMenu.Items[1].Enabled = Clipboard.ContainsData(CLIPBOARD_STRING);
                        ClassContextMenu.Show(Control.MousePosition);
                    }
                }
            }

            private void ClassContext_CopyMenuItem_Click(object sender, EventArgs e) {
                copy_class();
            }
            /// <summary>
            /// Writes the number of selected classes, then each class in its binary form;
            /// paste_class reads them back in the same order.
            /// </summary>
            private void copy_class() {
                using (MemoryStream stream = new MemoryStream()) {
                    using (BinaryWriter writer = new BinaryWriter(stream)) {
                        writer.Write(ClassListBox.SelectedIndices.Count);
                        foreach (int i in ClassListBox.SelectedIndices) {
                            classes[i].write(writer);
                        }
                        Clipboard.SetData(CLIPBOARD_STRING, stream);
                    }
                }
            }
            private void ClassContext_PasteMenuItem_Click(object sender, EventArgs e) {
                paste_class();
            }
            /// <summary>
            /// Inserts the clipboard classes before the selected row. With row 2 selected and two
            /// classes pasted, they become rows 2 and 3 and the old row 2 moves to 4. The first
            /// pasted class is then shown. Pasted ids are kept as they are, and repeats are
            /// renumbered on save.
            /// </summary>
            private void paste_class() {
                changed = true;
                updating = true;
                Data_Class[] tempclasses;
                using (MemoryStream stream = (MemoryStream)Clipboard.GetData(CLIPBOARD_STRING)) {
                    using (BinaryReader reader = new BinaryReader(stream)) {
                        var classes_count = reader.ReadInt32();
                        tempclasses = new Data_Class[classes_count];
                        for (int i = 0; i < tempclasses.Length; ++i) {
                            tempclasses[i] = Data_Class.read(reader);
                        }
                    }
                }
                var index = ClassListBox.SelectedIndex;
                for (int i = 0; i < tempclasses.Length; ++i) {
                    classes.Insert(index + i, tempclasses[i]);
                }
                // The maximum is raised before index is shown, so it covers the new rows.
                ClassSelectSpinner.Maximum = classes.Count - 1;
                ClassListBox.ClearSelected();
                this.index = ClassListBox.SelectedIndex = index;
                update();
                updating = false;
            }
            private void ClassContext_ClearMenuItem_Click(object sender, EventArgs e) {
                clear_class();
            }
            /// <summary>
            /// Replaces every selected class with a new blank class, then shows the first of them.
            /// </summary>
            private void clear_class() {
                changed = true;
                updating = true;
                // The selected indices are copied into an array before the loop rewrites list
                // rows.
                var indices = new int[ClassListBox.SelectedIndices.Count];
                for (int n = 0; n < indices.Length; ++n) {
                    indices[n] = ClassListBox.SelectedIndices[n];
                }
                foreach (int i in indices) {
                    classes[i] = new_class();
                    update_class_list(i);
                }
                ClassListBox.ClearSelected();
                this.index = ClassListBox.SelectedIndex = indices[0];
                // The rows were already rewritten one by one, so the full list rebuild is skipped.
                update(true);
                updating = false;
            }
            /// <summary>
            /// The list row shows the id, so it is rewritten on each change.
            /// </summary>
            private void IdSpinner_ValueChanged(object sender, EventArgs e) {
                if (!updating) {
                    classes[index].Id = (int)IdSpinner.Value;
                    update_class_list(false);
                    changed = true;
                }
            }
            private void NameText_TextChanged(object sender, EventArgs e) {
                if (!updating) {
                    classes[index].Name = NameText.Text;
                    update_class_list(false);
                    changed = true;
                }
            }
            private void TierSpinner_ValueChanged(object sender, EventArgs e) {
                if (!updating) {
                    classes[index].Tier = (int)TierSpinner.Value;
                    // The skill level spinner follows the new tier's level cap.
                    SkillLevelSpinner.Maximum = Config.Actor.LevelCap(classes[index].Tier);
                    update_class_list(false);
                    changed = true;
                }
            }
            private void DescriptionText_TextChanged(object sender, EventArgs e) {
                if (!updating) {
                    classes[index].Description = DescriptionText.Text;
                    changed = true;
                }
            }
            /// <summary>
            /// The eight base handlers pass their stat's position in the own set's base row, from
            /// HP at 0 to Con at 7.
            /// </summary>
            private void HpBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(0, (int)(sender as NumericUpDown).Value);
            }
            private void PowBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(1, (int)(sender as NumericUpDown).Value);
            }
            private void SklBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(2, (int)(sender as NumericUpDown).Value);
            }
            private void SpdBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(3, (int)(sender as NumericUpDown).Value);
            }
            private void LckBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(4, (int)(sender as NumericUpDown).Value);
            }
            private void DefBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(5, (int)(sender as NumericUpDown).Value);
            }
            private void ResBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(6, (int)(sender as NumericUpDown).Value);
            }
            private void ConBaseSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_stat(7, (int)(sender as NumericUpDown).Value);
            }
        #endregion

        #region Constructor and Fields
            /// <summary>
            /// Order matters: skills are loaded before the skill combo box is filled, weapon types
            /// before the weapon level controls are built, and load_data last, because update needs
            /// every control. `classes` is created first because load_data adds into it.
            /// </summary>
            public TactileClassEditor(string directory) {
                Data_Directory = directory;
                InitializeComponent();
                load_skills();
                load_weapon_types();
                load_map_sprites();
                // The skill combo box lists the skills in key order, which refresh_skill_data
                // relies on.
                foreach (var skill in Skills.OrderBy(x => x.Key)) {
                    SkillsComboBox.Items.Add(skill.Value.Name);
                }
                // Combo box indices follow the enum's declared order, and MovementTypeComboBox
                // handlers cast indices straight to MovementTypes.
                foreach (string movementType in Enum.GetNames(typeof(MovementTypes))) {
                    MovementTypeComboBox.Items.Add(movementType);
                }
                add_promotion_wlvl_controls();
                add_max_wlvl_controls();
                set_spinner_states();
                ClassListBox.MouseDown += ClassListBox_MouseDown;
                classes = new List<Data_Class>();
                load_data();
                if (classes.Count == 0) {
                    // Guarantees classes[index] is valid for every handler from here on.
                    AddClassButton_Click(AddClassButton, new EventArgs());
                }
                // The class selector spinner covers exactly the rows of `classes`.
                ClassSelectSpinner.Maximum = classes.Count - 1;
            }

            /// <summary>
            /// Directory for where game data is stored.
            /// </summary>
            protected string Data_Directory;
            /// <summary>
            /// Class rows in list box order; list position, not id, identifies a class in the
            /// editor.
            /// </summary>
            private List<Data_Class> classes;
            /// <summary>
            /// Position in `classes` of the class on screen, kept equal to ClassSelectSpinner.Value
            /// and ClassListBox's selection.
            /// </summary>
            private int index;
            /// <summary>
            /// True while code sets control values, so change handlers skip writing to the data.
            /// </summary>
            private bool updating;
            /// <summary>
            /// Boolean for if the data has changed without being saved.
            /// </summary>
            public bool changed;
            /// <summary>
            /// Format name shared by copy_class, paste_class and the context menu's clipboard
            /// check.
            /// </summary>
            private const string CLIPBOARD_STRING = "TactileClassData";

            /// <summary>
            /// Skills by id; the skill combo box lists them in ascending key order.
            /// </summary>
            private Dictionary<int, Data_Skill> Skills;
            /// <summary>
            /// Indexed by key after load_weapon_types; type 0 has no weapon level controls.
            /// </summary>
            private List<WeaponType> WeaponTypes;
            /// <summary>
            /// Map sprites by filename without extension, e.g. "MapKnightM".
            /// </summary>
            private Dictionary<string, Bitmap> MapSprites;
            /// <summary>
            /// The generic stat set shown; 2 is the class's own set.
            /// </summary>
            private int build_index;
            /// <summary>
            /// The current class's promotions sorted by target class id, one per list box row.
            /// </summary>
            private List<KeyValuePair<int, List<int>[]>> Promotion_Data;
            /// <summary>
            /// Maps each promotion weapon level spinner to its weapon type key, starting at 1.
            /// </summary>
            private Dictionary<NumericUpDown, int> PromotionWlvlSpinners;
            /// <summary>
            /// Maps each maximum weapon level combo box to its weapon type key, starting at 1.
            /// </summary>
            private Dictionary<ComboBox, int> MaxWlvlComboboxes;

            public string ClassName {
                // Null while there are no classes, so no index is read from an empty list.
                get { return classes.Count > 0 ? classes[index].Name : null; }
            }

            /// <summary>
            /// Attaches text highlighting to the fixed spinners; the weapon level spinners get it
            /// when they are created.
            /// </summary>
            private void set_spinner_states() {
                foreach (var spinner in new NumericUpDown[] { IdSpinner, TierSpinner, MoveSpinner, MaxMoveSpinner, SkillLevelSpinner, PromotionClassIdSpinner }
                        .Concat(base_spinners).Concat(growth_spinners).Concat(male_cap_spinners).Concat(female_cap_spinners)
                        .Concat(generic_base_spinners).Concat(generic_growth_spinners).Concat(promotion_spinners)) {
                    spinner.Enter += highlight_spinner;
                }
            }

            /// <summary>
            /// Each access builds a new array. Handlers find a stat by a spinner's position here
            /// through Array.IndexOf, so reordering an array changes which stat each spinner
            /// writes.
            /// </summary>
            private NumericUpDown[] base_spinners { get { return new NumericUpDown[] { HpBaseSpinner, PowBaseSpinner, SklBaseSpinner, SpdBaseSpinner, LckBaseSpinner, DefBaseSpinner, ResBaseSpinner, ConBaseSpinner }; } }
            private NumericUpDown[] growth_spinners { get { return new NumericUpDown[] { HpGrowthSpinner, PowGrowthSpinner, SklGrowthSpinner, SpdGrowthSpinner, LckGrowthSpinner, DefGrowthSpinner, ResGrowthSpinner }; } }
            private NumericUpDown[] male_cap_spinners { get { return new NumericUpDown[] { HPMaleCapSpinner, PowMaleCapSpinner, SklMaleCapSpinner, SpdMaleCapSpinner, DefMaleCapSpinner, ResMaleCapSpinner, ConMaleCapSpinner }; } }
            private NumericUpDown[] female_cap_spinners { get { return new NumericUpDown[] { HPFemaleCapSpinner, PowFemaleCapSpinner, SklFemaleCapSpinner, SpdFemaleCapSpinner, DefFemaleCapSpinner, ResFemaleCapSpinner, ConFemaleCapSpinner }; } }
            private NumericUpDown[] generic_base_spinners { get { return new NumericUpDown[] { HpBaseGenericSpinner, PowBaseGenericSpinner, SklBaseGenericSpinner, SpdBaseGenericSpinner, LckBaseGenericSpinner, DefBaseGenericSpinner, ResBaseGenericSpinner, ConBaseGenericSpinner }; } }
            private NumericUpDown[] generic_growth_spinners { get { return new NumericUpDown[] { HpGrowthGenericSpinner, PowGrowthGenericSpinner, SklGrowthGenericSpinner, SpdGrowthGenericSpinner, LckGrowthGenericSpinner, DefGrowthGenericSpinner, ResGrowthGenericSpinner }; } }
            private NumericUpDown[] promotion_spinners { get { return new NumericUpDown[] { HpPromotionSpinner, PowPromotionSpinner, SklPromotionSpinner, SpdPromotionSpinner, DefPromotionSpinner, ResPromotionSpinner, ConPromotionSpinner }; } }
        #endregion
        #region Loading and Saving
            /// <summary>
            /// Leaves an empty table when the skill file is missing.
            /// </summary>
            private void load_skills() {
                lock (TactileCoreEditorForm.IoLock) {
                    Skills = new Dictionary<int, Data_Skill>();
                    var filename = Data_Directory + @"\Data\Skill_Data.xml";
                    if (File.Exists(filename)) {
                        using (XmlReader reader = XmlReader.Create(filename)) {
                            Skills = IntermediateSerializer.Deserialize<Dictionary<int, Data_Skill>>(reader, null);
                        }
                    }
                }
            }

            /// <summary>
            /// Loads the weapon types, with a blank type for every key the file skips, so that a
            /// type's key is its index.
            /// </summary>
            private void load_weapon_types() {
                lock (TactileCoreEditorForm.IoLock) {
                    WeaponTypes = new List<WeaponType>();
                    var filename = Data_Directory + @"\Weapon_Types.xml";
                    if (File.Exists(filename)) {
                        using (XmlReader reader = XmlReader.Create(filename)) {
                            var loadedWeaponTypes = IntermediateSerializer.Deserialize<List<WeaponType>>(reader, null);
                            // File keys 0, 1 and 3 give a list of four with a blank type at index
                            // 2. The Count check keeps Max from running on an empty list, which
                            // would throw.
                            for (int i = 0; loadedWeaponTypes.Count > 0 && i <= loadedWeaponTypes.Max(x => x.Key); i++) {
                                WeaponTypes.Add(loadedWeaponTypes.FirstOrDefault(x => x.Key == i) ?? new WeaponType() { Key = i });
                            }
                        }
                    }
                }
            }

            private void load_map_sprites() {
                lock (TactileCoreEditorForm.IoLock) {
                    MapSprites = new Dictionary<string, Bitmap>();
                    // Path.Combine: Image.FromFile's native loader doesn't map backslashes.
                    var directory = Path.Combine(Data_Directory, "Graphics", "Characters");
                    if (Directory.Exists(directory)) {
                        foreach (string filename in Directory.GetFiles(directory, "Map*.png")) {
                            // Copied so the file is not held open, which would block renaming it.
                            using (var image = Image.FromFile(filename)) {
                                // Keyed by file name without extension; a name seen again replaces
                                // the earlier image.
                                MapSprites[Path.GetFileNameWithoutExtension(filename)] = new Bitmap(image);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Saves the classes keyed by id. A class repeating an earlier id is moved to the
            /// first id no class holds, as the tileset editor does.
            /// </summary>
            private void save_data() {
                lock (TactileCoreEditorForm.IoLock) {
                    var dict = new Dictionary<int, Data_Class>();
                    foreach (var c in classes) {
                        // With ids 1, 1, 2, the second class is moved to 3: 1 and 2 are both held,
                        // 3 is free. The classes themselves are changed, so the editor shows the
                        // new ids after saving.
                        if (dict.ContainsKey(c.Id)) {
                            var id = c.Id;
                            for (; classes.Any(x => x.Id == id); id++) { }
                            c.Id = id;
                        }
                        dict.Add(c.Id, c);
                    }
                    // The saved descriptions hold bare "\n", the reverse of load_data.
                    var descriptions = classes.Select(x => x.Description).ToList();
                    // The finally block restores the "\r\n" text even if writing fails, so the
                    // description box is never left holding converted text.
                    try {
                        foreach (var c in classes) {
                            c.Description = Regex.Replace(c.Description, "\r\n", "\n");
                        }
                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.Indent = true;
                        using (XmlWriter writer = XmlWriter.Create(Data_Directory + @"\Data\Class_Data.xml", settings)) {
                            IntermediateSerializer.Serialize(writer, dict, null);
                        }
                    } finally {
                        for (int i = 0; i < classes.Count; ++i) {
                            classes[i].Description = descriptions[i];
                        }
                    }
                    // Reached only if the write succeeded; a failed save leaves `changed` set.
                    changed = false;
                }
                // Redraws the list so ids renumbered above are shown.
                update();
            }

            /// <summary>
            /// Asks whether to save unsaved work before the action named by msg. Yes saves first,
            /// No goes on without saving, and Cancel, the default button, tells the caller to stop.
            /// With nothing changed it returns Yes without asking.
            /// </summary>
            public DialogResult save_check(string msg) {
                if (changed) {
                    var result = MessageBox.Show(string.Format("Do you want to save class data before {0}?", msg), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (result == DialogResult.Yes) {
                        save_data();
                    }
                    return result;
                } else {
                    return DialogResult.Yes;
                }
            }

            /// <summary>
            /// The overwrite warning appears only when there are unsaved edits.
            /// </summary>
            private void SaveButton_Click(object sender, EventArgs e) {
                if (changed) {
                    if (DialogResult.Yes == MessageBox.Show("Data will be overwritten, are you sure?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                        save_data();
                    }
                } else {
                    save_data();
                }
            }

            /// <summary>
            /// Asks the editor window to rename the selected class. After a completed rename the
            /// classes and map sprites are read again from disk.
            /// </summary>
            private void RenameClassButton_Click(object sender, EventArgs e) {
                // Cancel stops the rename; Yes has already saved and No discards nothing yet.
                if (save_check("renaming") == DialogResult.Cancel) { return; }
                var args = new Class_Rename_EventArgs(classes[index].Name);
                RenamingClass?.Invoke(this, args);
                if (args.rename_completed) {
                    var old_index = index;
                    // Cleared first because load_data appends to the list.
                    classes.Clear();
                    load_map_sprites();
                    load_data();
                    changed = false;
                    // The class count may have changed, so the old position is clamped into the
                    // new range.
                    ClassSelectSpinner.Maximum = Math.Max(0, classes.Count - 1);
                    ClassSelectSpinner.Value = Math.Min(old_index, ClassSelectSpinner.Maximum);
                    // load_data showed the first class, and the spinner may already hold old_index.
                    ClassSelectSpinner_ValueChanged(ClassSelectSpinner, EventArgs.Empty);
                }
            }
        #endregion
        #region Class List
            /// <summary>
            /// Rebuilds every row while keeping the scroll position, or rewrites just the current
            /// row. It then reselects `index` under `updating` and leaves `updating` false on
            /// return.
            /// </summary>
            private void update_class_list(bool all) {
                if (all) {
                    int topindex = ClassListBox.TopIndex;
                    ClassListBox.Items.Clear();
                    foreach (var c in classes) {
                        ClassListBox.Items.Add(class_list_string(c));
                    }
                    ClassListBox.TopIndex = topindex;
                } else {
                    updating = true;
                    update_class_list(index);
                }
                updating = true;
                ClassListBox.SelectedIndex = index;
                updating = false;
            }

            private void update_class_list(int row) {
                // Rewrites one row's text from its class.
                ClassListBox.Items[row] = class_list_string(classes[row]);
            }

            private string class_list_string(Data_Class class_data) {
                // Rows read as id and name, for example "1: New Class".
                return string.Format("{0}: {1}", class_data.Id, class_data.Name);
            }

            /// <summary>
            /// Selecting a row only moves the spinner; ClassSelectSpinner_ValueChanged does the
            /// switch. A cleared selection (-1) is ignored.
            /// </summary>
            private void ClassListBox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating && ClassListBox.SelectedIndex > -1) {
                    ClassSelectSpinner.Value = ClassListBox.SelectedIndex;
                }
            }

            /// <summary>
            /// The spinner value is the one place `index` changes when the user picks a class. The
            /// list row is reselected under `updating`, and update(true) skips the row rebuild
            /// since the rows have not changed.
            /// </summary>
            private void ClassSelectSpinner_ValueChanged(object sender, EventArgs e) {
                index = (int)ClassSelectSpinner.Value;
                if (ClassListBox.SelectedIndex != index) {
                    updating = true;
                    ClassListBox.ClearSelected();
                    ClassListBox.SelectedIndex = index;
                    updating = false;
                }
                update(true);
            }

            /// <summary>
            /// Appends a new class and shows it. The spinner maximum is raised before its value is
            /// set, because a value above it throws.
            /// </summary>
            private void AddClassButton_Click(object sender, EventArgs e) {
                changed = true;
                classes.Add(new_class());
                index = classes.Count - 1;
                ClassSelectSpinner.Maximum = classes.Count - 1;
                // If the spinner already holds the new index, its ValueChanged will not fire, so
                // update runs directly. This happens in the constructor: with no classes, index
                // and spinner are both 0.
                if (ClassSelectSpinner.Value == index) {
                    update();
                } else {
                    update_class_list(true);
                    // Fires ClassSelectSpinner_ValueChanged, which shows the new class.
                    ClassSelectSpinner.Value = index;
                }
            }

            private void RemoveClassButton_Click(object sender, EventArgs e) {
                // The last remaining class cannot be removed, which keeps index valid.
                if (classes.Count > 1 && DialogResult.Yes == MessageBox.Show("Are you sure you want to remove the class \"" + classes[index].Name + "\"", "Remove Class", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                    changed = true;
                    classes.RemoveAt(index);
                    // Removing the last row moves the view to the new last row; otherwise the next
                    // class slides into the same position.
                    index = Math.Min(index, classes.Count - 1);
                    ClassSelectSpinner.Maximum = classes.Count - 1;
                    // Runs directly because the spinner value may already equal index and then
                    // fire no event.
                    update();
                    ClassSelectSpinner.Value = index;
                }
            }

            /// <summary>
            /// Goes to the next item, if it exists.
            /// </summary>
            public void next_item() {
                // Moves through the spinner so the usual class switch in
                // ClassSelectSpinner_ValueChanged runs.
                if (ClassListBox.SelectedIndex < ClassListBox.Items.Count - 1) {
                    ClassSelectSpinner.Value = ClassListBox.SelectedIndex + 1;
                }
            }

            /// <summary>
            /// Goes to the previous item, if it exists.
            /// </summary>
            public void prev_item() {
                if (ClassListBox.SelectedIndex > 0) {
                    ClassSelectSpinner.Value = ClassListBox.SelectedIndex - 1;
                }
            }

            /// <summary>
            /// F4 and F5 step through classes from anywhere in the control; returning true keeps
            /// the key from going on to the focused child.
            /// </summary>
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
                if (keyData == Keys.F4) {
                    prev_item();
                    return true;
                }
                if (keyData == Keys.F5) {
                    next_item();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        #endregion
        #region Stats
            /// <summary>
            /// Writes one base stat of the class's own set, then redraws the generic offsets, which
            /// are measured from it. Own HP 18 to 19 with a build HP of 20 turns the shown offset
            /// from 2 to 1; the build value is unchanged.
            /// </summary>
            private void update_base_stat(int stat, int value) {
                if (!updating) {
                    classes[index].Generic_Stats[2][0][stat] = value;
                    update_base_stat_total();
                    updating = true;
                    load_generic_stats();
                    updating = false;
                    changed = true;
                }
            }
            /// <summary>
            /// Same as update_base_stat for the growth row.
            /// </summary>
            private void update_base_growth(int stat, int value) {
                if (!updating) {
                    classes[index].Generic_Stats[2][1][stat] = value;
                    update_base_growth_total();
                    updating = true;
                    load_generic_stats();
                    updating = false;
                    changed = true;
                }
            }
            private void HpGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(0, (int)(sender as NumericUpDown).Value);
            }
            private void PowGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(1, (int)(sender as NumericUpDown).Value);
            }
            private void SklGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(2, (int)(sender as NumericUpDown).Value);
            }
            private void SpdGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(3, (int)(sender as NumericUpDown).Value);
            }
            private void LckGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(4, (int)(sender as NumericUpDown).Value);
            }
            private void DefGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(5, (int)(sender as NumericUpDown).Value);
            }
            private void ResGrowthSpinner_ValueChanged(object sender, EventArgs e) {
                update_base_growth(6, (int)(sender as NumericUpDown).Value);
            }

            private void update_base_stat_total() {
                // Sums all eight bases, Con included.
                BaseTotalLabel.Text = classes[index].Generic_Stats[2][0].Sum().ToString();
            }
            private void update_base_growth_total() {
                GrowthTotalLabel.Text = classes[index].Generic_Stats[2][1].Sum().ToString();
            }
            private void update_generic_stat_total() {
                GenericBaseTotalLabel.Text = classes[index].Generic_Stats[build_index][0].Sum().ToString();
            }
            private void update_generic_growth_total() {
                GenericGrowthTotalLabel.Text = classes[index].Generic_Stats[build_index][1].Sum().ToString();
            }
            /// <summary>
            /// Shows the build's own values, e.g. "Base: 22, 5, 4, 6, 3, 5, 1, 9".
            /// </summary>
            private void update_generic_base_results() {
                GenericBaseResultsLabel.Text = "Base: " + string.Join(", ", classes[index].Generic_Stats[build_index][0]);
            }
            private void update_generic_growths_results() {
                GenericGrowthsResultsLabel.Text = "Growth: " + string.Join(", ", classes[index].Generic_Stats[build_index][1]);
            }

            /// <summary>
            /// Changing the shown build edits no data, so `changed` is left alone.
            /// </summary>
            private void GenericsComboBox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating) {
                    build_index = GenericsComboBox.SelectedIndex;
                    updating = true;
                    load_generic_stats();
                    updating = false;
                }
            }
            /// <summary>
            /// The generic spinners hold offsets, so the build stores the class's own value plus
            /// the offset.
            /// </summary>
            private void generic_spinner_ValueChanged(object sender, EventArgs e) {
                // The sender is looked up among the base spinners first and among the growth
                // spinners only if not found. The build stores own value plus offset: own Pow 5
                // with offset 2 stores 7.
                if (!updating) {
                    int row = 0;
                    int stat = Array.IndexOf(generic_base_spinners, sender);
                    if (stat < 0) {
                        row = 1;
                        stat = Array.IndexOf(generic_growth_spinners, sender);
                    }
                    classes[index].Generic_Stats[build_index][row][stat] = classes[index].Generic_Stats[2][row][stat] + (int)(sender as NumericUpDown).Value;
                    update_generic_stat_total();
                    update_generic_growth_total();
                    update_generic_base_results();
                    update_generic_growths_results();
                    changed = true;
                }
            }

            /// <summary>
            /// Unchecking sets Caps to null, so the class falls back to the generic caps.
            /// </summary>
            private void CapsCheckBox_CheckedChanged(object sender, EventArgs e) {
                if (!updating) {
                    // Custom caps start from the generic caps, the same for both sexes.
                    classes[index].Caps = CapsCheckBox.Checked ?
                        new int[][] { Data_Class.GENERIC_CAPS.Take(7).ToArray(), Data_Class.GENERIC_CAPS.Take(7).ToArray() } : null;
                    updating = true;
                    enable_cap_spinners(CapsCheckBox.Checked);
                    updating = false;
                    changed = true;
                }
            }
            /// <summary>
            /// The sender's array decides the row, male (0) or female (1), and its position decides
            /// the stat.
            /// </summary>
            private void cap_spinner_ValueChanged(object sender, EventArgs e) {
                if (!updating) {
                    int sex = 0;
                    int stat = Array.IndexOf(male_cap_spinners, sender);
                    if (stat < 0) {
                        sex = 1;
                        stat = Array.IndexOf(female_cap_spinners, sender);
                    }
                    classes[index].Caps[sex][stat] = (int)(sender as NumericUpDown).Value;
                    changed = true;
                }
            }

            private void MoveSpinner_ValueChanged(object sender, EventArgs e) {
                if (!updating) {
                    classes[index].Mov = (int)MoveSpinner.Value;
                    changed = true;
                }
            }
            private void MaxMoveSpinner_ValueChanged(object sender, EventArgs e) {
                // Mov can't go above the cap. Lowering the cap clamps the Mov spinner, which
                // writes the clamped Mov back unless updating.
                MoveSpinner.Maximum = MaxMoveSpinner.Value;
                if (!updating) {
                    classes[index].Mov_Cap = (int)MaxMoveSpinner.Value;
                    changed = true;
                }
            }
            private void MovementTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating) {
                    // Combo index equals the enum value, as the constructor fills the box from
                    // Enum.GetNames.
                    classes[index].Movement_Type = (MovementTypes)MovementTypeComboBox.SelectedIndex;
                    changed = true;
                }
            }
            /// <summary>
            /// Maps each checkbox to its class type. Removing first and adding back only when
            /// checked avoids adding a second copy of a type already listed.
            /// </summary>
            private void class_type_checkbox_CheckedChanged(object sender, EventArgs e) {
                if (!updating) {
                    var types = new Dictionary<CheckBox, ClassTypes> {
                        { InfantryTypeCheckbox, ClassTypes.Infantry }, { HeavyTypeCheckbox, ClassTypes.Heavy },
                        { ArmorTypeCheckbox, ClassTypes.Armored }, { CavalryTypeCheckbox, ClassTypes.Cavalry },
                        { FlierTypeCheckbox, ClassTypes.Flier }, { FDragonTypeCheckbox, ClassTypes.Flying },
                        { SwordsmanTypeCheckbox, ClassTypes.Soldier }, { DragonTypeCheckbox, ClassTypes.Dragon },
                        { MageTypeCheckbox, ClassTypes.Mage }, { MonsterTypeCheckbox, ClassTypes.Monster } };
                    var box = (CheckBox)sender;
                    classes[index].Class_Types.Remove(types[box]);
                    if (box.Checked) {
                        classes[index].Class_Types.Add(types[box]);
                    }
                    changed = true;
                }
            }

            private void wlvl_combobox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating) {
                    var box = (ComboBox)sender;
                    // The combo's weapon type key minus one is the slot in Max_WLvl.
                    classes[index].Max_WLvl[MaxWlvlComboboxes[box] - 1] = box.SelectedIndex;
                    changed = true;
                }
            }
            /// <summary>
            /// Draws a weapon level letter centred in the narrow combo box.
            /// </summary>
            private void box_DrawItem(object sender, DrawItemEventArgs e) {
                e.DrawBackground();
                // Index is -1 when there is no item to draw, so only the background and focus box
                // are painted.
                if (e.Index > -1) {
                    TextRenderer.DrawText(e.Graphics, (sender as ComboBox).Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                e.DrawFocusRectangle();
            }
        #endregion
        #region Skills
            /// <summary>
            /// Refreshes under `updating`, so setting the level spinner and skill combo box does
            /// not write back into the skill.
            /// </summary>
            private void SkillsListBox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating) {
                    updating = true;
                    refresh_skill_data();
                    updating = false;
                }
            }
            private void AddSkillButton_Click(object sender, EventArgs e) {
                // A new skill starts at the lowest skill id, or 0 when the table is empty, at
                // level 1.
                var skill = new ClassSkill { SkillId = Skills.Count > 0 ? Skills.Keys.Min() : 0 };
                skill.change_level(1);
                classes[index].Skills.Add(skill);
                updating = true;
                refresh_skill_controls();
                SkillsListBox.SelectedIndex = SkillsListBox.Items.Count - 1;
                // Called again after the new row is selected, because
                // SkillsListBox_SelectedIndexChanged ignores the selection while updating.
                refresh_skill_data();
                updating = false;
                changed = true;
            }
            private void RemoveSkillButton_Click(object sender, EventArgs e) {
                if (SkillsListBox.SelectedIndex > -1) {
                    // Rebuilding the list afterwards clears the selection, so no skill is selected
                    // after a removal.
                    classes[index].Skills.RemoveAt(SkillsListBox.SelectedIndex);
                    updating = true;
                    refresh_skill_controls();
                    updating = false;
                    changed = true;
                }
            }
            private void SkillLevelSpinner_ValueChanged(object sender, EventArgs e) {
                if (!updating && SkillsListBox.SelectedIndex > -1) {
                    classes[index].Skills[SkillsListBox.SelectedIndex].change_level((int)SkillLevelSpinner.Value);
                    updating = true;
                    // Only the edited row is rewritten, so the selection stays.
                    refresh_skill_list(SkillsListBox.SelectedIndex);
                    updating = false;
                    changed = true;
                }
            }
            private void SkillsComboBox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating && SkillsListBox.SelectedIndex > -1 && SkillsComboBox.SelectedIndex > -1) {
                    // Maps the combo index back to a skill id by the same key order used to fill
                    // the box, the reverse of refresh_skill_data.
                    classes[index].Skills[SkillsListBox.SelectedIndex].SkillId = Skills.OrderBy(x => x.Key).ElementAt(SkillsComboBox.SelectedIndex).Key;
                    updating = true;
                    refresh_skill_list(SkillsListBox.SelectedIndex);
                    updating = false;
                    changed = true;
                }
            }
        #endregion
        #region Promotions
            /// <summary>
            /// Rebuilds the sorted promotion list and selects the promotion to the given class id.
            /// </summary>
            private void refresh_promotions(int key) {
                updating = true;
                Promotion_Data = classes[index].Promotion.ToList();
                Promotion_Data.Sort((a, b) => a.Key - b.Key);
                refresh_promotion_controls();
                // FindIndex gives -1 when no entry has the key, leaving nothing selected; removal
                // passes -1 for that.
                PromotionListBox.SelectedIndex = Promotion_Data.FindIndex(x => x.Key == key);
                // Run again because PromotionListBox_SelectedIndexChanged ignores the selection
                // while updating.
                refresh_promotion_data();
                updating = false;
            }

            /// <summary>
            /// Shows the selected promotion's stat bonuses from Value[0]. Entries past the end of a
            /// short list leave their spinner unchanged.
            /// </summary>
            private void refresh_promotion_bonuses() {
                var selected = PromotionListBox.SelectedIndex;
                var spinners = promotion_spinners;
                for (int i = 0; i < spinners.Length; ++i) {
                    spinners[i].Enabled = selected > -1;
                    if (selected > -1 && i < Promotion_Data[selected].Value[0].Count) {
                        spinners[i].Value = Promotion_Data[selected].Value[0][i];
                    }
                }
            }

            private void update_promotion_stat_total() {
                PromotionStatTotalLabel.Text = promotion_spinners.Sum(x => x.Value).ToString();
            }

            private void PromotionListBox_SelectedIndexChanged(object sender, EventArgs e) {
                if (!updating) {
                    updating = true;
                    refresh_promotion_data();
                    updating = false;
                }
            }
            private void AddPromotionButton_Click(object sender, EventArgs e) {
                // The new promotion takes the lowest class id not yet promoted to.
                int key = 0;
                // With promotions to classes 0 and 1 already present, the new one targets 2.
                while (classes[index].Promotion.ContainsKey(key)) { ++key; }
                // Starts with seven zero stat bonuses and one zero weapon level per type after
                // type 0. Math.Max keeps the count at 0 or above when there are no weapon types.
                classes[index].Promotion.Add(key, new List<int>[] {
                    Enumerable.Repeat(0, promotion_spinners.Length).ToList(),
                    Enumerable.Repeat(0, Math.Max(0, WeaponTypes.Count - 1)).ToList() });
                refresh_promotions(key);
                changed = true;
            }
            private void RemovePromotionButton_Click(object sender, EventArgs e) {
                if (PromotionListBox.SelectedIndex > -1) {
                    // The selected row's key is looked up in Promotion_Data, whose order matches
                    // the list box.
                    classes[index].Promotion.Remove(Promotion_Data[PromotionListBox.SelectedIndex].Key);
                    refresh_promotions(-1);
                    changed = true;
                }
            }
            private void PromotionClassIdSpinner_ValueChanged(object sender, EventArgs e) {
                if (!updating && PromotionListBox.SelectedIndex > -1) {
                    int old_key = Promotion_Data[PromotionListBox.SelectedIndex].Key;
                    int new_key = (int)PromotionClassIdSpinner.Value;
                    // Another promotion already has this id, so the id is not taken.
                    if (classes[index].Promotion.ContainsKey(new_key)) {
                        updating = true;
                        // The spinner is put back to the old id under `updating`, so this handler
                        // does not run again for it.
                        PromotionClassIdSpinner.Value = old_key;
                        updating = false;
                        return;
                    }
                    // The same arrays move to the new key; for example, promotion 4 becomes 5 when
                    // 5 is free, and the list is rebuilt with 5 selected.
                    var promotion = classes[index].Promotion[old_key];
                    classes[index].Promotion.Remove(old_key);
                    classes[index].Promotion.Add(new_key, promotion);
                    refresh_promotions(new_key);
                    changed = true;
                }
            }
            private void promotion_spinner_ValueChanged(object sender, EventArgs e) {
                if (!updating && PromotionListBox.SelectedIndex > -1) {
                    // Promotion_Data shares its arrays with the class's dictionary, so this write
                    // changes the class directly.
                    Promotion_Data[PromotionListBox.SelectedIndex].Value[0][Array.IndexOf(promotion_spinners, sender)] = (int)(sender as NumericUpDown).Value;
                    update_promotion_stat_total();
                    changed = true;
                }
            }
            private void wlvl_spinner_ValueChanged(object sender, EventArgs e) {
                if (!updating && PromotionListBox.SelectedIndex > -1) {
                    var spinner = (NumericUpDown)sender;
                    // The weapon type key minus one is the slot in the promotion's weapon level
                    // list.
                    Promotion_Data[PromotionListBox.SelectedIndex].Value[1][PromotionWlvlSpinners[spinner] - 1] = (int)spinner.Value;
                    changed = true;
                }
            }
        #endregion

        public event EventHandler Working;
        public event EventHandler Worked;
    }
}
