/*
 * A Windows Forms control for editing battler animation association sets, each stored under a key
 * made of a class name, a hyphen and a number, and saved to Animation_Battler_Data.xml. The
 * constructor reads animation, cell and class data once, and load_data then reads the sets and
 * fills the class list. Selection flows from class to set to attack set to attack entry: each
 * refresh method rebuilds the next level's controls and then calls the next refresh. A shared
 * updating flag makes the control handlers skip their write-back while code refills lists and text
 * boxes, and changed records unsaved edits until a save or a full reload. The default lists go
 * through BattlerDataBinder, while attack entries are edited directly on the selected set's
 * objects, and copy and paste take deep copies through a serializer round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Controls.Extensions;
using TactileCoreEditor.Data_Binders;
using TactileCoreEditor.TactileBattleSpriteEditor;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Cursors = System.Windows.Forms.Cursors;
using Keys = System.Windows.Forms.Keys;
using ListBox = System.Windows.Forms.ListBox;
using ListViewItem = System.Windows.Forms.ListViewItem;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using UserControl = System.Windows.Forms.UserControl;
using Panel = System.Windows.Forms.Panel;
using TactileCoreEditor.Framework.DataBindings;
using TactileCoreEditor.Interfaces;
using TactileLibrary.Battler;
using TactileLibrary;
using TextBox = System.Windows.Forms.TextBox;
using CheckBox = System.Windows.Forms.CheckBox;
using NumericUpDown = System.Windows.Forms.NumericUpDown;

namespace TactileCoreEditor.TactileBattlerEditor
{
    internal partial class TactileBattlerEditor : UserControl, IClassNameEditor, ITactileEditor
    {
        /// <summary>
        /// Root folder: data files are read from its "Data" and "src" folders, and the preview's
        /// editor content folder sits beside it, in the parent of its full path.
        /// </summary>
        private string Data_Directory;
        /// <summary>
        /// Keyed by class name, a hyphen and the set number, e.g. "Knight-2". Row i of
        /// GenderListBox is the i-th key of class_set_keys, so that key order must not change
        /// between filling the rows and reading them.
        /// </summary>
        private Dictionary<string, Battle_Animation_Association_Set> Sets = new Dictionary<string, Battle_Animation_Association_Set>();
        /// <summary>
        /// Animations by id. They are read once and used both for the name list and to resolve the
        /// ids a preview plays.
        /// </summary>
        private Dictionary<int, Battle_Animation_Data> Animation_Data = new Dictionary<int, Battle_Animation_Data>();
        /// <summary>
        /// Cell data for the preview. The keys may hold backslashes, which preview turns into
        /// forward slashes.
        /// </summary>
        private Dictionary<string, Battler_Sprite_Cell_Data> Cell_Data = new Dictionary<string, Battler_Sprite_Cell_Data>();
        /// <summary>
        /// Class names from the class data, so classes with no sets yet are still listed.
        /// </summary>
        private List<string> Class_Names = new List<string>();
        /// <summary>
        /// Wraps the selected set's Data for the default lists. Any value change it reports marks
        /// the editor as changed.
        /// </summary>
        private BattlerDataBinder Binder = new BattlerDataBinder();
        /// <summary>
        /// Public, so save_check and the hosting form can tell whether anything is unsaved.
        /// </summary>
        public bool changed;
        /// <summary>
        /// True while code itself refills lists or text boxes. Handlers check it so that the
        /// programmatic change doesn't trigger a second refresh or write a value back.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Clipboard for the attack set context menu. It holds its own deep copy, and each paste
        /// copies it again, so one copy can be pasted many times with no shared objects.
        /// </summary>
        private Battle_Animation_Attack_Set Copied_Attack_Set;
        private Battle_Animation_Variable_Set Copied_Attack;

        /// <summary>
        /// Path of the file both loaded and saved by this editor.
        /// </summary>
        private string animation_battler_filename { get { return Path.Combine(Data_Directory, "Data", "Animation_Battler_Data.xml"); } }

        public TactileBattlerEditor(string directory)
        {
            Data_Directory = directory;
            InitializeComponent();
            // Every value change from the binder counts as an unsaved edit.
            Binder.ValueChanged += (sender, e) => changed = true;
            // Index 0 falls to the default case in DefaultPreviewButton_Click, which previews the
            // idle list.
            DefaultPreviewComboBox.SelectedIndex = 0;

            // These three files are read only here; the load buttons reread only the association
            // sets.
            Animation_Data = TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<int, Battle_Animation_Data>>(Path.Combine(Data_Directory, "Data", "Animation_Data.xml"));
            Cell_Data = TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<string, Battler_Sprite_Cell_Data>>(Path.Combine(Data_Directory, "src", "BattleSprite_Data.xml"));
            Class_Names.AddRange(TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<int, Data_Class>>(Path.Combine(Data_Directory, "Data", "Class_Data.xml")).Values.Select(x => x.Name));
            // Only animations with a name are listed, ordered by id, as "id: name".
            foreach (var animation in Animation_Data.Where(x => !string.IsNullOrEmpty(x.Value.name)).OrderBy(x => x.Key))
                AnimationNameListBox.Items.Add(string.Format("{0}: {1}", animation.Key, animation.Value.name));
            load_data();
        }

        /// <summary>
        /// Reads the sets, and lists the classes that have sets as well as those of the class data.
        /// </summary>
        private void load_data()
        {
            // Replaces the whole dictionary, so every unsaved edit is lost.
            Sets = TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<string, Battle_Animation_Association_Set>>(animation_battler_filename);
            // Kept before the list is cleared, because clearing it makes ClassName empty.
            string selected = ClassName;
            // Stops the clear and the adds from running refresh_sets once per change.
            updating = true;
            DataListBox.Items.Clear();
            // Class names come from the class data and from each key's text before its first
            // hyphen, so "Mage-1" adds "Mage". They are merged without duplicates and sorted.
            foreach (string name in Class_Names.Concat(Sets.Keys.Select(x => x.Split('-')[0])).Distinct().OrderBy(x => x))
                DataListBox.Items.Add(name);
            updating = false;
            // IndexOf gives -1 when the old class is gone, and Max then picks row 0. With an empty
            // list the result is -1, leaving no selection.
            DataListBox.SelectedIndex = Math.Max(DataListBox.Items.IndexOf(selected), DataListBox.Items.Count > 0 ? 0 : -1);
            // Called outright because the line above raises no event when the index is unchanged,
            // and the sets still have to be relisted from the new data.
            refresh_sets();
            // Cleared last, after the refreshes, so the reload begins with nothing unsaved.
            changed = false;
        }

        private void save_data()
        {
            // IoLock is static on the main form and held for this write, so it can exclude other
            // file access that locks on the same object.
            lock (TactileCoreEditorForm.IoLock)
                TactileBattleSpriteEditor.TactileBattleSpriteEditor.write_xml(animation_battler_filename, Sets);
            changed = false;
        }

        #region Sets
        /// <summary>
        /// Empty when no class is selected, which makes set_prefix just "-".
        /// </summary>
        public string ClassName { get { return DataListBox.SelectedIndex < 0 ? "" : (string)DataListBox.SelectedItem; } }

        private string set_prefix { get { return ClassName + "-"; } }

        /// <summary>
        /// The hyphen in the prefix keeps "A-1" from matching class "AB". Sorting is by string, so
        /// "C-10" lists before "C-2", and GenderListBox rows follow this order.
        /// </summary>
        private List<string> class_set_keys { get { return Sets.Keys.Where(x => x.StartsWith(set_prefix)).OrderBy(x => x).ToList(); } }

        private Battle_Animation_Association_Set current_set
        {
            get
            {
                List<string> keys = class_set_keys;
                // Null when no row is selected or the row falls outside this class's keys.
                return GenderListBox.SelectedIndex < 0 || GenderListBox.SelectedIndex >= keys.Count ? null : Sets[keys[GenderListBox.SelectedIndex]];
            }
        }

        /// <summary>
        /// Lists the selected class's sets by the rest of their key.
        /// </summary>
        private void refresh_sets(string selectedKey = null)
        {
            updating = true;
            // Each row shows only the part of the key after the class prefix, e.g. "2" for
            // "Knight-2".
            GenderListBox.Items.Clear();
            List<string> keys = class_set_keys;
            foreach (string key in keys)
                GenderListBox.Items.Add(key.Substring(set_prefix.Length));
            // IndexOf gives -1 for a null or missing key, and Max turns that into the first row.
            GenderListBox.SelectedIndex = keys.Count == 0 ? -1 : Math.Max(0, keys.IndexOf(selectedKey));
            // Cleared only after the selection is set, so the selection handler doesn't refresh
            // too; refresh_set is called once at the end.
            updating = false;
            RemoveSetButton.Enabled = keys.Count > 0;
            // A set can be added only for a selected class whose spinner key is not yet taken.
            AddSetButton.Enabled = DataListBox.SelectedIndex >= 0 && !Sets.ContainsKey(new_set_key);
            refresh_set();
        }

        /// <summary>
        /// The class prefix plus the spinner's value, e.g. "Knight-" and 3 give "Knight-3".
        /// </summary>
        private string new_set_key { get { return set_prefix + AnimationSetSpinner.Value; } }

        /// <summary>
        /// Shows the selected set through the binder.
        /// </summary>
        private void refresh_set()
        {
            Battle_Animation_Association_Set set = current_set;
            // The binder is pointed at the new set before the lists below are read from it.
            Binder.ContentData = set == null ? null : set.Data;
            updating = true;
            foreach (var boxes in default_boxes())
            {
                // Item3 is called only now, after ContentData changed, so it reads the new set's
                // list. The preview box then shares that list.
                boxes.Item2.List = boxes.Item3();
                boxes.Item1.List = boxes.Item2.List;
                // The text boxes can't be edited while there is no set.
                boxes.Item2.Enabled = set != null;
            }
            AttackSetListBox.Items.Clear();
            if (set != null)
                foreach (Battle_Animation_Attack_Set attack_set in set.AttackSets)
                    AttackSetListBox.Items.Add(describe(attack_set.Type));
            AttackSetListBox.SelectedIndex = AttackSetListBox.Items.Count > 0 ? 0 : -1;
            AddAttackSetButton.Enabled = set != null;
            updating = false;
            // Runs after updating is cleared, so the entry lists below refresh normally.
            refresh_attack_set();
        }

        /// <summary>
        /// Each default list: its preview box, its text box and the binder's list.
        /// </summary>
        private IEnumerable<Tuple<IntListTextBox, IntListTextBox, Func<List<int>>>> default_boxes()
        {
            // Each tuple is the preview box, the text box and a getter. The getter is a lambda, so
            // the binder is read when it is called rather than when the tuple is made.
            yield return Tuple.Create(IdlePreviewTextBox, IdleTextBox, (Func<List<int>>)(() => Binder.idle));
            yield return Tuple.Create(AvoidPreviewTextBox, AvoidTextBox, (Func<List<int>>)(() => Binder.avoid));
            yield return Tuple.Create(AvoidReturnPreviewTextBox, AvoidReturnTextBox, (Func<List<int>>)(() => Binder.avoid_return));
            yield return Tuple.Create(GetHitPreviewTextBox, GetHitTextBox, (Func<List<int>>)(() => Binder.get_hit));
            yield return Tuple.Create(GetCritPreviewTextBox, GetCritTextBox, (Func<List<int>>)(() => Binder.get_crit));
            yield return Tuple.Create(PreFightPreviewTextBox, PreFightTextBox, (Func<List<int>>)(() => Binder.pre_fight));
            yield return Tuple.Create(DancePreviewTextBox, DanceTextBox, (Func<List<int>>)(() => Binder.dance));
            yield return Tuple.Create(DanceHoldPreviewTextBox, DanceHoldTextBox, (Func<List<int>>)(() => Binder.dance_hold));
            yield return Tuple.Create(DanceReturnPreviewTextBox, DanceReturnTextBox, (Func<List<int>>)(() => Binder.dance_return));
        }

        private void DataListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while load_data fills the list; load_data refreshes the sets itself.
            if (!updating)
                refresh_sets();
        }

        private void GenderListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
                refresh_set();
        }

        private void AnimationSetSpinner_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the Add button in step with the spinner, by the same test as refresh_sets.
            AddSetButton.Enabled = DataListBox.SelectedIndex >= 0 && !Sets.ContainsKey(new_set_key);
        }

        private void AddSetButton_Click(object sender, EventArgs e)
        {
            // Tested again, since the button state may not match Sets at the moment of the click.
            if (DataListBox.SelectedIndex >= 0 && !Sets.ContainsKey(new_set_key))
            {
                string key = new_set_key;
                // A new set starts with no attack sets, and its Key equals its dictionary key.
                Sets.Add(key, new Battle_Animation_Association_Set { Key = key });
                changed = true;
                // Passing the key selects the new row rather than the first one.
                refresh_sets(key);
            }
        }

        private void RemoveSetButton_Click(object sender, EventArgs e)
        {
            Battle_Animation_Association_Set set = current_set;
            if (set != null)
            {
                // The row is read before removal so the next row can be chosen from it.
                int index = GenderListBox.SelectedIndex;
                Sets.Remove(class_set_keys[index]);
                changed = true;
                List<string> keys = class_set_keys;
                // Keeps the same row position, or the last row if the removed set was last. E.g.
                // removing row 2 of three leaves two keys and selects keys[1].
                refresh_sets(keys.Count == 0 ? null : keys[Math.Min(index, keys.Count - 1)]);
            }
        }
        #endregion

        #region Defaults
        private void IdleTextBox_TextChanged(object sender, EventArgs e)
        {
            // The text box's list goes into the binder and then to the preview box; the handlers
            // below do the same for the other default lists.
            if (!updating) { Binder.idle = IdleTextBox.List; IdlePreviewTextBox.List = Binder.idle; }
        }

        private void AvoidTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.avoid = AvoidTextBox.List; AvoidPreviewTextBox.List = Binder.avoid; }
        }

        private void AvoidReturnTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.avoid_return = AvoidReturnTextBox.List; AvoidReturnPreviewTextBox.List = Binder.avoid_return; }
        }

        private void GetHitTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.get_hit = GetHitTextBox.List; GetHitPreviewTextBox.List = Binder.get_hit; }
        }

        private void GetCritTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.get_crit = GetCritTextBox.List; GetCritPreviewTextBox.List = Binder.get_crit; }
        }

        private void PreFightTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.pre_fight = PreFightTextBox.List; PreFightPreviewTextBox.List = Binder.pre_fight; }
        }

        private void DanceTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.dance = DanceTextBox.List; DancePreviewTextBox.List = Binder.dance; }
        }

        private void DanceHoldTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.dance_hold = DanceHoldTextBox.List; DanceHoldPreviewTextBox.List = Binder.dance_hold; }
        }

        private void DanceReturnTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating) { Binder.dance_return = DanceReturnTextBox.List; DanceReturnPreviewTextBox.List = Binder.dance_return; }
        }

        /// <summary>
        /// Previews the chosen default animations; avoiding and dancing pause on their last
        /// animation before the return.
        /// </summary>
        private void DefaultPreviewButton_Click(object sender, EventArgs e)
        {
            // Nothing to preview without a selected set.
            if (current_set == null)
                return;
            List<int> ids;
            int hit = -1;
            switch (DefaultPreviewComboBox.SelectedIndex)
            {
                // Avoid and its return play as one run. E.g. two avoid ids and one return id give
                // three ids and a pause index of 1, the last avoid animation.
                case 1:
                    ids = Binder.avoid.Concat(Binder.avoid_return).ToList();
                    hit = Binder.avoid.Count - 1;
                    break;
                case 2: ids = Binder.get_hit; break;
                case 3: ids = Binder.get_crit; break;
                case 4: ids = Binder.pre_fight; break;
                case 5:
                    // E.g. two dance, one hold and one return id give a pause index of 2, the hold
                    // animation.
                    ids = Binder.dance.Concat(Binder.dance_hold).Concat(Binder.dance_return).ToList();
                    hit = Binder.dance.Count + Binder.dance_hold.Count - 1;
                    break;
                // Index 0 and any other unlisted index play the idle list. The cases that set no
                // pause index pass -1.
                default: ids = Binder.idle; break;
            }
            // Defaults always play at distance 1.
            preview(ids, hit, 1);
        }

        /// <summary>
        /// Opens the preview of the given animation ids (unknown ids are left out).
        /// </summary>
        private void preview(List<int> ids, int hit, int distance)
        {
            // Ids that are not in the animation data are dropped, in their original order.
            List<Battle_Animation_Data> animations = ids.Where(x => Animation_Data.ContainsKey(x)).Select(x => Animation_Data[x]).ToList();
            if (animations.Count == 0)
                return;
            string animations_directory = Path.Combine(Data_Directory, "src", "Graphics", "Animations");
            // The preview gets keys with forward slashes, so it can find cells whose stored keys
            // used backslashes.
            var cell_data = Cell_Data.ToDictionary(x => x.Key.Replace('\\', '/'), x => x.Value);
            // The first animation's filename is passed along with the animation, sound, battleback
            // and editor content folders; the dialog is disposed when it closes.
            using (var form = new TactileAnimator.AnimationPreviewForm(cell_data, animations, animations[0].filename, hit, distance,
                animations_directory, Path.Combine(Data_Directory, "Audio", "SE", "Battle Sounds"), Path.Combine(Data_Directory, "Audio", "SE", "Step Sounds"),
                Path.Combine(Data_Directory, "Graphics", "Battlebacks"), Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Data_Directory)), "Editor Content")))
                form.ShowDialog(this);
        }
        #endregion

        #region Attack Sets
        private Battle_Animation_Attack_Set current_attack_set
        {
            get
            {
                Battle_Animation_Association_Set set = current_set;
                // The row index maps straight into AttackSets, since refresh_set lists them in
                // that order.
                return set == null || AttackSetListBox.SelectedIndex < 0 ? null : set.AttackSets[AttackSetListBox.SelectedIndex];
            }
        }

        private static string describe(Battle_Animation_Attack_Type type)
        {
            // NormalAttack takes priority over ThrownWeapon, and any type with neither flag is
            // described as imbued.
            string name = type.AttackType.HasFlag(AnimTypeKeys.NormalAttack) ? "Normal" :
                type.AttackType.HasFlag(AnimTypeKeys.ThrownWeapon) ? "Thrown" : "Imbued";
            if (type.AttackType.HasFlag(AnimTypeKeys.DISTANCE))
                name += string.Format(" ({0}-{1})", type.MinDistance > -1 ? type.MinDistance.ToString() : "", type.MaxDistance > -1 ? type.MaxDistance.ToString() : "");
            return name;
        }

        private static string describe(AttackAnims anims)
        {
            var parts = new List<string>();
            // Each outcome is described only when its Defined flag is set, e.g. HitDefined, Hit
            // and CritDefined give "Hit, Not Crit"; with no Defined flag it is "Any".
            if (anims.HasFlag(AttackAnims.HitDefined)) parts.Add(anims.HasFlag(AttackAnims.Hit) ? "Hit" : "Miss");
            if (anims.HasFlag(AttackAnims.CritDefined)) parts.Add(anims.HasFlag(AttackAnims.Crit) ? "Crit" : "Not Crit");
            if (anims.HasFlag(AttackAnims.DamageDefined)) parts.Add(anims.HasFlag(AttackAnims.Damage) ? "Damage" : "No Damage");
            if (anims.HasFlag(AttackAnims.SkillDefined)) parts.Add(anims.HasFlag(AttackAnims.Skill) ? "Skill" : "No Skill");
            return parts.Count == 0 ? "Any" : string.Join(", ", parts);
        }

        /// <summary>
        /// A deep copy, through the serializer.
        /// </summary>
        private static T copy<T>(T value)
        {
            // The value is written to XML text and read back, so the result is a new object graph
            // and not a reference to the original.
            var text = new System.Text.StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text))
                IntermediateSerializer.Serialize(writer, value, null);
            using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString())))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }

        private void refresh_attack_set()
        {
            Battle_Animation_Attack_Set attack_set = current_attack_set;
            // The entry lists are refilled below without setting updating, so clearing or
            // selecting rows can also run their selection handlers.
            RemoveAttackSetButton.Enabled = attack_set != null;
            foreach (var entry in attack_lists())
            {
                entry.Item1.Items.Clear();
                if (attack_set != null)
                    foreach (Battle_Animation_Variable_Set anim in entry.Item3(attack_set))
                        entry.Item1.Items.Add(describe(anim.Anims));
                // Each list starts on its first entry, and refresh_attack then shows that entry's
                // ids.
                entry.Item1.SelectedIndex = entry.Item1.Items.Count > 0 ? 0 : -1;
                refresh_attack(entry.Item1);
            }
        }

        /// <summary>
        /// Each attack entry list: its list box, its text box and its entries in an attack set.
        /// </summary>
        private IEnumerable<Tuple<ListBox, IntListTextBox, Func<Battle_Animation_Attack_Set, List<Battle_Animation_Variable_Set>>, IntListTextBox>> attack_lists()
        {
            // Each tuple is the list box, the text box, the getter for that list in an attack set,
            // and the preview box.
            yield return Tuple.Create(AttackListBox, AttackTextBox, (Func<Battle_Animation_Attack_Set, List<Battle_Animation_Variable_Set>>)(x => x.Attack), AttackPreviewTextBox);
            yield return Tuple.Create(HoldListBox, HoldTextBox, (Func<Battle_Animation_Attack_Set, List<Battle_Animation_Variable_Set>>)(x => x.Hold), HoldPreviewTextBox);
            yield return Tuple.Create(ReturnListBox, ReturnTextBox, (Func<Battle_Animation_Attack_Set, List<Battle_Animation_Variable_Set>>)(x => x.Return), ReturnPreviewTextBox);
        }

        private Tuple<ListBox, IntListTextBox, Func<Battle_Animation_Attack_Set, List<Battle_Animation_Variable_Set>>, IntListTextBox> attack_list(Control list)
        {
            // Looked up by control reference; First throws if the control is not one of the three
            // lists.
            return attack_lists().First(x => x.Item1 == list);
        }

        /// <summary>
        /// The entries of an attack list in the selected attack set.
        /// </summary>
        private List<Battle_Animation_Variable_Set> attack_entries(ListBox list)
        {
            Battle_Animation_Attack_Set attack_set = current_attack_set;
            // Null when no attack set is selected, which callers use to disable or skip their
            // work.
            return attack_set == null ? null : attack_list(list).Item3(attack_set);
        }

        /// <summary>
        /// Shows the selected entry's ids in the list's text box and preview.
        /// </summary>
        private void refresh_attack(ListBox list)
        {
            var entry = attack_list(list);
            List<Battle_Animation_Variable_Set> entries = attack_entries(list);
            bool selected = entries != null && list.SelectedIndex >= 0;
            // The old value is restored rather than cleared, so a caller that set updating keeps
            // it. Setting the text box below fires TextChanged, which must not write the list back
            // into the entry.
            bool was_updating = updating;
            updating = true;
            // The text box gets the entry's own Ids list, and the preview box then shares it.
            entry.Item2.List = selected ? entries[list.SelectedIndex].Ids : null;
            entry.Item4.List = entry.Item2.List;
            entry.Item2.Enabled = selected;
            updating = was_updating;
            // Any list other than the attack or hold list maps to the return buttons.
            Button add = list == AttackListBox ? AddAttackButton : list == HoldListBox ? AddHoldButton : AddReturnButton;
            Button remove = list == AttackListBox ? RemoveAttackButton : list == HoldListBox ? RemoveHoldButton : RemoveReturnButton;
            // Adding needs only a selected attack set, while removing also needs a selected row.
            add.Enabled = entries != null;
            remove.Enabled = selected;
        }

        private void AttackSetListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while refresh_set fills the list; refresh_set refreshes the attack set
            // itself.
            if (!updating)
                refresh_attack_set();
        }

        /// <summary>
        /// A right click selects the row under the mouse, so the context menu acts on it.
        /// </summary>
        private void AttackSetListBox_MouseUp(object sender, MouseEventArgs e)
        {
            select_row_at((ListBox)sender, e);
        }

        private void AttackListBox_MouseUp(object sender, MouseEventArgs e)
        {
            select_row_at((ListBox)sender, e);
        }

        private static void select_row_at(ListBox list, MouseEventArgs e)
        {
            // Only the right button changes the selection. A click below the last row gives
            // NoMatches and leaves it as it is.
            if (e.Button == MouseButtons.Right)
            {
                int index = list.IndexFromPoint(e.Location);
                if (index != ListBox.NoMatches)
                    list.SelectedIndex = index;
            }
        }

        private void add_attack_set(int index, Battle_Animation_Attack_Set attack_set)
        {
            // Callers make sure current_set is not null before calling.
            current_set.AttackSets.Insert(index, attack_set);
            changed = true;
            // refresh_set selects the first row, so the inserted set is selected again on the next
            // line, which also relists its entries through the selection handler.
            refresh_set();
            AttackSetListBox.SelectedIndex = index;
        }

        private void AddAttackSetButton_Click(object sender, EventArgs e)
        {
            if (current_set != null)
                using (var form = new AttackAnimTypeForm())
                    if (form.ShowDialog(this) == DialogResult.OK)
                        add_attack_set(current_set.AttackSets.Count, new Battle_Animation_Attack_Set { Type = form.anim_type });
        }

        private void RemoveAttackSetButton_Click(object sender, EventArgs e)
        {
            if (current_attack_set != null)
            {
                int index = AttackSetListBox.SelectedIndex;
                current_set.AttackSets.RemoveAt(index);
                changed = true;
                refresh_set();
                // Selects the same position, or the new last row; with no rows left this gives -1
                // and clears the selection.
                AttackSetListBox.SelectedIndex = Math.Min(index, AttackSetListBox.Items.Count - 1);
            }
        }

        private void AttackSetContext_EditMenuItem_Click(object sender, EventArgs e)
        {
            Battle_Animation_Attack_Set attack_set = current_attack_set;
            if (attack_set != null)
                using (var form = new AttackAnimTypeForm(attack_set.Type))
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // Kept because refresh_set moves the selection back to the first row.
                        int index = AttackSetListBox.SelectedIndex;
                        attack_set.Type = form.anim_type;
                        changed = true;
                        refresh_set();
                        AttackSetListBox.SelectedIndex = index;
                    }
        }

        private void AttackSetContext_CutMenuItem_Click(object sender, EventArgs e)
        {
            // Copying comes first, while the attack set is still selected.
            AttackSetContext_CopyMenuItem_Click(sender, e);
            RemoveAttackSetButton_Click(sender, e);
        }

        private void AttackSetContext_CopyMenuItem_Click(object sender, EventArgs e)
        {
            if (current_attack_set != null)
                Copied_Attack_Set = copy(current_attack_set);
        }

        private void AttackSetContext_PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (Copied_Attack_Set != null && current_attack_set != null)
            {
                // Paste replaces the selected attack set with a fresh copy in the same position.
                int index = AttackSetListBox.SelectedIndex;
                current_set.AttackSets.RemoveAt(index);
                add_attack_set(index, copy(Copied_Attack_Set));
            }
        }

        private void AttackSetContext_PasteBelowMenuItem_Click(object sender, EventArgs e)
        {
            if (Copied_Attack_Set != null && current_set != null)
                add_attack_set(AttackSetListBox.SelectedIndex + 1, copy(Copied_Attack_Set));
        }

        private void AttackSetContext_DeleteMenuItem_Click(object sender, EventArgs e)
        {
            RemoveAttackSetButton_Click(sender, e);
        }
        #endregion

        #region Attack Entries
        private void add_attack(ListBox list, int index, Battle_Animation_Variable_Set attack)
        {
            // Callers check that an attack set is selected, since attack_entries returns null
            // otherwise.
            attack_entries(list).Insert(index, attack);
            changed = true;
            refresh_attack_set_lists(list, index);
        }

        /// <summary>
        /// Relists one attack list's entries and selects a row.
        /// </summary>
        private void refresh_attack_set_lists(ListBox list, int index)
        {
            List<Battle_Animation_Variable_Set> entries = attack_entries(list);
            list.Items.Clear();
            foreach (Battle_Animation_Variable_Set anim in entries)
                list.Items.Add(describe(anim.Anims));
            // Keeps the row position, or moves to the new last row after removing the last one.
            // E.g. removing row 2 of three selects row 1, and an empty list gets -1.
            list.SelectedIndex = Math.Min(index, list.Items.Count - 1);
            // Called outright because the selected index may not have changed, so no selection
            // event would refresh the text box.
            refresh_attack(list);
        }

        private void add_attack_with_form(ListBox list)
        {
            if (attack_entries(list) != null)
                using (var form = new AttackAnimForm())
                    if (form.ShowDialog(this) == DialogResult.OK)
                        add_attack(list, attack_entries(list).Count, new Battle_Animation_Variable_Set { Anims = form.anim });
        }

        private void remove_attack(ListBox list)
        {
            if (attack_entries(list) != null && list.SelectedIndex >= 0)
            {
                int index = list.SelectedIndex;
                // The selected row is the index into the entries, since the rows follow entry
                // order.
                attack_entries(list).RemoveAt(index);
                changed = true;
                refresh_attack_set_lists(list, index);
            }
        }

        private void attack_text_changed(ListBox list)
        {
            // Skipped while code loads the text box, so only user typing changes the entry and
            // marks it changed.
            if (!updating && attack_entries(list) != null && list.SelectedIndex >= 0)
            {
                var entry = attack_list(list);
                // The entry takes the text box's list, and the preview box then shares that same
                // list.
                attack_entries(list)[list.SelectedIndex].Ids = entry.Item2.List;
                entry.Item4.List = entry.Item2.List;
                changed = true;
            }
        }

        /// <summary>
        /// Each of the three lists is wired to the same helpers; only the list passed differs.
        /// </summary>
        private void AddAttackButton_Click(object sender, EventArgs e) { add_attack_with_form(AttackListBox); }
        private void RemoveAttackButton_Click(object sender, EventArgs e) { remove_attack(AttackListBox); }
        private void AttackListBox_SelectedIndexChanged(object sender, EventArgs e) { if (!updating) refresh_attack(AttackListBox); }
        private void AttackTextBox_TextChanged(object sender, EventArgs e) { attack_text_changed(AttackListBox); }
        private void AddHoldButton_Click(object sender, EventArgs e) { add_attack_with_form(HoldListBox); }
        private void RemoveHoldButton_Click(object sender, EventArgs e) { remove_attack(HoldListBox); }
        private void HoldListBox_SelectedIndexChanged(object sender, EventArgs e) { if (!updating) refresh_attack(HoldListBox); }
        private void HoldTextBox_TextChanged(object sender, EventArgs e) { attack_text_changed(HoldListBox); }
        private void AddReturnButton_Click(object sender, EventArgs e) { add_attack_with_form(ReturnListBox); }
        private void RemoveReturnButton_Click(object sender, EventArgs e) { remove_attack(ReturnListBox); }
        private void ReturnListBox_SelectedIndexChanged(object sender, EventArgs e) { if (!updating) refresh_attack(ReturnListBox); }
        private void ReturnTextBox_TextChanged(object sender, EventArgs e) { attack_text_changed(ReturnListBox); }

        /// <summary>
        /// The attack list the context menu was opened on.
        /// </summary>
        private ListBox context_list { get { return AttackContextMenu.SourceControl as ListBox ?? AttackListBox; } }

        private void AttackContext_EditMenuItem_Click(object sender, EventArgs e)
        {
            // The list the menu was opened on, taken once so every step below works on the same
            // list.
            ListBox list = context_list;
            List<Battle_Animation_Variable_Set> entries = attack_entries(list);
            if (entries != null && list.SelectedIndex >= 0)
                using (var form = new AttackAnimForm(entries[list.SelectedIndex].Anims))
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        entries[list.SelectedIndex].Anims = form.anim;
                        changed = true;
                        // Relists the rows so the changed flags show, keeping the same row
                        // selected.
                        refresh_attack_set_lists(list, list.SelectedIndex);
                    }
        }

        private void AttackContext_CutMenuItem_Click(object sender, EventArgs e)
        {
            // Copying comes first, while the entry is still selected.
            AttackContext_CopyMenuItem_Click(sender, e);
            remove_attack(context_list);
        }

        private void AttackContext_CopyMenuItem_Click(object sender, EventArgs e)
        {
            ListBox list = context_list;
            if (attack_entries(list) != null && list.SelectedIndex >= 0)
                Copied_Attack = copy(attack_entries(list)[list.SelectedIndex]);
        }

        private void AttackContext_PasteMenuItem_Click(object sender, EventArgs e)
        {
            ListBox list = context_list;
            // Paste replaces the selected entry with a fresh copy in the same position.
            if (Copied_Attack != null && attack_entries(list) != null && list.SelectedIndex >= 0)
            {
                int index = list.SelectedIndex;
                attack_entries(list).RemoveAt(index);
                add_attack(list, index, copy(Copied_Attack));
            }
        }

        private void AttackContext_PasteBelowMenuItem_Click(object sender, EventArgs e)
        {
            ListBox list = context_list;
            if (Copied_Attack != null && attack_entries(list) != null)
                add_attack(list, list.SelectedIndex + 1, copy(Copied_Attack));
        }

        private void AttackContext_DeleteMenuItem_Click(object sender, EventArgs e)
        {
            remove_attack(context_list);
        }

        /// <summary>
        /// Selects in each attack list the first entry for the outcome.
        /// </summary>
        private void quick_select(bool hit, bool crit)
        {
            // Lists with no selected attack set are skipped.
            foreach (var entry in attack_lists())
            {
                List<Battle_Animation_Variable_Set> entries = attack_entries(entry.Item1);
                if (entries == null)
                    continue;
                // Selects the first entry for which matches returns true with the skill box's
                // state; FindIndex gives -1 when none does, which clears the selection.
                entry.Item1.SelectedIndex = entries.FindIndex(x => x.matches(hit, crit, QuickSelectSkillCheckBox.Checked));
                // Refreshed outright, since the index may not have changed and no event would then
                // update the text box.
                refresh_attack(entry.Item1);
            }
        }

        private void QuickSelectMissButton_Click(object sender, EventArgs e) { quick_select(false, false); }
        private void QuickSelectHitButton_Click(object sender, EventArgs e) { quick_select(true, false); }
        private void QuickSelectCritButton_Click(object sender, EventArgs e) { quick_select(true, true); }

        /// <summary>
        /// Previews the selected start, hold and return animations; it pauses at the first hold
        /// animation, or at the last start one.
        /// </summary>
        private void PreviewAttackButton_Click(object sender, EventArgs e)
        {
            Battle_Animation_Attack_Set attack_set = current_attack_set;
            if (attack_set == null)
                return;
            // The ids come from the preview boxes, which share the lists of the selected entries.
            List<int> attack = AttackPreviewTextBox.List, hold = HoldPreviewTextBox.List;
            List<int> ids = attack.Concat(hold).Concat(ReturnPreviewTextBox.List).ToList();
            // Distance attacks play at their minimum distance, raised to at least 1, so a
            // MinDistance of -1 plays at 1; all other types play at 1.
            int distance = attack_set.Type.AttackType.HasFlag(AnimTypeKeys.DISTANCE) ? Math.Max(1, attack_set.Type.MinDistance) : 1;
            // E.g. three attack ids and two hold ids pause at index 3, the first hold animation;
            // with no hold ids the pause is at index 2, the last attack animation.
            preview(ids, hold.Count > 0 ? attack.Count : attack.Count - 1, distance);
        }
        #endregion

        #region Saving
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Asks only when there are unsaved edits, with No as the default button; with nothing
            // changed it saves without asking.
            if (changed && DialogResult.Yes != MessageBox.Show("Data will be overwritten, are you sure?", "Save",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                return;
            save_data();
        }

        /// <summary>
        /// Reads the selected class's sets back from the saved data, dropping their edits.
        /// </summary>
        private void LoadConfigDataButton_Click(object sender, EventArgs e)
        {
            // Only this class's keys are replaced from the file. Edits to other classes stay in
            // Sets, and changed is not cleared.
            var saved = TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<string, Battle_Animation_Association_Set>>(animation_battler_filename);
            foreach (string key in class_set_keys)
                Sets.Remove(key);
            foreach (var pair in saved.Where(x => x.Key.StartsWith(set_prefix)))
                Sets[pair.Key] = pair.Value;
            refresh_sets();
        }

        /// <summary>
        /// Reads every set back from the saved data, dropping all edits.
        /// </summary>
        private void LoadAllConfigDataButton_Click(object sender, EventArgs e)
        {
            // Rereads the whole file, clearing changed and keeping the selected class if it still
            // exists.
            load_data();
        }

        /// <summary>
        /// Returns Yes when there is nothing unsaved; otherwise the user's choice, after saving on
        /// Yes.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            // Yes saves first and then returns Yes. No and Cancel are returned unchanged, for the
            // caller to act on.
            if (changed)
            {
                var result = MessageBox.Show(string.Format("Do you want to save battler animation data before {0}?", msg), "Save",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                    save_data();
                return result;
            }
            return DialogResult.Yes;
        }
        #endregion

        #region ITactileEditor
        /// <summary>
        /// Declared as part of ITactileEditor.
        /// </summary>
        public event EventHandler Working;
        public event EventHandler Worked;
        #endregion
    }
}
