/*
 * UI tests for the class editor, the equipment editor and the class rename dialog, run over a
 * temporary project folder. Each test writes its XML data with IntermediateSerializer and creates
 * an editor of an internal type inside one shared host form. It then sets controls and invokes
 * private handlers by reflection, and checks the saved files or a freshly created editor. The
 * rename tests hook the editor's private RenamingClass event to a handler that runs the rename
 * form without showing it modally, closing its message boxes on a timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.TactileBattleSpriteEditor;
using TactileCoreEditor.TactileEquipmentEditor;
using TactileLibrary;
using Xunit;

namespace TactileCoreEditor.Tests
{
    public class ClassEquipmentTests : IDisposable
    {
        /// <summary>
        /// Public and non-public instance members, so private controls, fields and handlers can all
        /// be reached by name.
        /// </summary>
        const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// A GUID in the name gives each test instance its own folder, which Dispose deletes with
        /// everything written there.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), "ClassEquipmentTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One host form serves every editor a test creates: Editor clears its controls before
        /// adding the next.
        /// </summary>
        readonly Form Host = new Form();

        public ClassEquipmentTests()
        {
            // Every test reads these three weapon types, None, Sword and Lance, from
            // Data/Weapon_Types.xml.
            Directory.CreateDirectory(Path.Combine(Dir, "Data"));
            Write("Weapon_Types.xml", new List<WeaponType> {
                new WeaponType { Key = 0, Name = "None" }, new WeaponType { Key = 1, Name = "Sword" }, new WeaponType { Key = 2, Name = "Lance" } });
        }

        public void Dispose()
        {
            Host.Dispose();
            Directory.Delete(Dir, true);
        }

        void Write<T>(string file, T data)
        {
            // Subfolders named in the path are created first, so "src/..." and "Data/..." paths
            // can be written directly.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, file)));
            using (var writer = XmlWriter.Create(Path.Combine(Dir, file)))
                IntermediateSerializer.Serialize(writer, data, null);
        }
        T Read<T>(string file)
        {
            using (var reader = XmlReader.Create(Path.Combine(Dir, file)))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }
        void Touch(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, file)));
            // A one-byte file is enough where only a file's name and presence matter, as for the
            // images a rename moves.
            File.WriteAllBytes(Path.Combine(Dir, file), new byte[] { 0 });
        }

        static T Get<T>(object o, string name)
        {
            var field = o.GetType().GetField(name, ANY);
            // A field of that name is used if there is one; otherwise the property is read, and a
            // missing property throws.
            return (T)(field != null ? field.GetValue(o) : o.GetType().GetProperty(name, ANY).GetValue(o, null));
        }
        static object Call(object o, string name, params object[] args)
        {
            // The overload is picked from the runtime types of the arguments, so a null argument
            // throws on GetType.
            return o.GetType().GetMethod(name, ANY, null, args.Select(x => x.GetType()).ToArray(), null).Invoke(o, args);
        }
        /// <summary>
        /// Runs an event handler as a click would, with the control itself as sender.
        /// </summary>
        static void Click(object o, string handler) { Call(o, handler, o, EventArgs.Empty); }

        /// <summary>Creates an editor of the program's (internal) type, shown in a host form.</summary>
        Control Editor(string typeName)
        {
            // The editor types are internal, so they are loaded from the assembly that holds
            // TactileItemEditor and built through a non-public constructor taking the project
            // folder.
            var type = typeof(TactileItemEditor).Assembly.GetType(typeName);
            var editor = (Control)Activator.CreateInstance(type, ANY, null, new object[] { Dir }, null);
            Host.Controls.Clear();
            Host.Controls.Add(editor);
            Host.Show();
            return editor;
        }

        /// <summary>Runs an action that ends in a message box, closing any message box it opens.</summary>
        static void ClosingMessageBoxes(Action action)
        {
            // The WinForms timer ticks on the UI thread, so it also fires while a modal message
            // box runs its own message loop.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Boxes are found by type name and closed from inside the timer's tick.
                    // Disposing the timer after the action stops the ticks.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        form.Close();
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void AddedClassWithSkillAndPromotionSavesAndReadsBack()
        {
            // Skill keys 1 and 4, so combo index 1 selects Luna, id 4.
            Write("Data/Skill_Data.xml", new Dictionary<int, Data_Skill> { { 1, new Data_Skill { Name = "Canto" } }, { 4, new Data_Skill { Name = "Luna" } } });
            var editor = Editor("TactileCoreEditor.TactileClassEditor.TactileClassEditor");
            Get<NumericUpDown>(editor, "IdSpinner").Value = 5;
            Get<TextBox>(editor, "NameText").Text = "Knight";
            Get<TextBox>(editor, "DescriptionText").Text = "Armored\r\nknight";
            Click(editor, "AddSkillButton_Click");
            Get<ComboBox>(editor, "SkillsComboBox").SelectedIndex = 1;
            Get<NumericUpDown>(editor, "SkillLevelSpinner").Value = 10;
            Click(editor, "AddPromotionButton_Click");
            Get<NumericUpDown>(editor, "PromotionClassIdSpinner").Value = 7;
            Get<NumericUpDown>(editor, "HpPromotionSpinner").Value = 3;
            // The last spinner in the map is the last weapon level, which the saved list shows as
            // its final entry, 31.
            Get<Dictionary<NumericUpDown, int>>(editor, "PromotionWlvlSpinners").Keys.Last().Value = 31;
            Call(editor, "save_data");

            var saved = Read<Dictionary<int, Data_Class>>("Data/Class_Data.xml")[5];
            // The description is saved with "\n" line breaks and shown again with "\r\n".
            Assert.Equal(new object[] { "Knight", "Armored\nknight", 10, 4 },
                new object[] { saved.Name, saved.Description, saved.Skills.Single().Level, saved.Skills[0].SkillId });
            // The first list holds seven stat gains, HP 3 and six zeros. The second holds one
            // weapon level for each of the two weapon types after None, 0 and 31.
            Assert.Equal(new[] { 3, 0, 0, 0, 0, 0, 0, 0, 31 }, saved.Promotion[7][0].Concat(saved.Promotion[7][1]));

            editor = Editor("TactileCoreEditor.TactileClassEditor.TactileClassEditor");
            Assert.Equal("Armored\r\nknight", Get<TextBox>(editor, "DescriptionText").Text);
            Assert.Equal("Lvl10: Luna", Get<ListBox>(editor, "SkillsListBox").Items[0]);
        }

        [Fact]
        public void MapSpriteOfTheClassFallsBackToTheFemaleOne()
        {
            // Only MapKnightF.png exists for Knight, and the picture box shows that 32x16 image.
            Write("Data/Class_Data.xml", new Dictionary<int, Data_Class> { { 1, new Data_Class { Id = 1, Name = "Knight" } } });
            Directory.CreateDirectory(Path.Combine(Dir, "Graphics", "Characters"));
            using (var sprite = new System.Drawing.Bitmap(32, 16))
                sprite.Save(Path.Combine(Dir, "Graphics", "Characters", "MapKnightF.png"), System.Drawing.Imaging.ImageFormat.Png);
            var editor = Editor("TactileCoreEditor.TactileClassEditor.TactileClassEditor");

            Assert.Equal(new System.Drawing.Size(32, 16), Get<PictureBox>(editor, "MapSpritePictureBox").Image.Size);
        }

        [Fact]
        public void AddedClassIsSelectedAndSavesBesideTheLoadedOne()
        {
            Write("Data/Class_Data.xml", new Dictionary<int, Data_Class> { { 1, new Data_Class { Id = 1, Name = "Soldier" } } });
            var editor = Editor("TactileCoreEditor.TactileClassEditor.TactileClassEditor");
            // The new class is appended after Soldier and selected, at index 1.
            Click(editor, "AddClassButton_Click");

            Assert.Equal(new object[] { "New Class", 1 }, new object[] { Get<TextBox>(editor, "NameText").Text, Get<ListBox>(editor, "ClassListBox").SelectedIndex });
            Call(editor, "save_data");
            Assert.Equal(new[] { "Soldier", "New Class" }, Read<Dictionary<int, Data_Class>>("Data/Class_Data.xml").Values.Select(x => x.Name));
        }

        [Fact]
        public void ClassesLoadInKeyOrderWithLegalSkillLevelsAndSaveWithUniqueIds()
        {
            // Skill level 30 is above the tier-1 level cap, so on load it is cut to LevelCap(1).
            var knight = new Data_Class { Id = 5, Name = "Knight", Tier = 1 };
            knight.Skills.Add(new ClassSkill(30, 1));
            var soldier = new Data_Class { Id = 1, Name = "Soldier" };
            // Four weapon levels while three weapon types exist, so loading keeps [10, 20].
            soldier.Promotion.Add(5, new[] { new List<int> { 1, 0, 0, 0, 0, 0, 0 }, new List<int> { 10, 20, 30, 40 } });
            // Written out of order as 5, 1, 3, the classes are listed by key.
            Write("Data/Class_Data.xml", new Dictionary<int, Data_Class> { { 5, knight }, { 1, soldier }, { 3, new Data_Class { Id = 3, Name = "Archer" } } });
            var editor = Editor("TactileCoreEditor.TactileClassEditor.TactileClassEditor");

            Assert.Equal(new[] { "1: Soldier", "3: Archer", "5: Knight" }, Get<ListBox>(editor, "ClassListBox").Items.Cast<string>());
            var classes = Get<List<Data_Class>>(editor, "classes");
            Assert.Equal(TactileConfig.Config.Actor.LevelCap(1), classes[2].Skills[0].Level);
            Assert.Equal(new[] { 10, 20 }, classes[0].Promotion[5][1]);

            // Index 1 is Archer. Giving it id 1 clashes with Soldier, and the save stores it as 2,
            // leaving keys 1, 2 and 5.
            Get<NumericUpDown>(editor, "ClassSelectSpinner").Value = 1;
            Get<NumericUpDown>(editor, "IdSpinner").Value = 1;
            Call(editor, "save_data");
            Assert.Equal(new[] { 1, 2, 5 }, Read<Dictionary<int, Data_Class>>("Data/Class_Data.xml").Keys.OrderBy(x => x));
        }

        [Fact]
        public void RenamingKnightRenamesItsFilesAndLeavesKnightLordAlone()
        {
            // Two classes whose names both start with "Knight"; only the exact class name is
            // renamed.
            Write("Data/Class_Data.xml", new Dictionary<int, Data_Class> { { 1, new Data_Class { Id = 1, Name = "Knight Lord" } }, { 2, new Data_Class { Id = 2, Name = "Knight" } } });
            Write("Face_Data.xml", new Dictionary<string, Face_Data> { { "KnightF", new Face_Data { Name = "KnightF" } } });
            Write("Data/Animation_Data.xml", new Dictionary<int, Battle_Animation_Data> {
                { 1, new Battle_Animation_Data { name = "Knight-Attack", filename = "Knight01-Attack" } },
                { 2, new Battle_Animation_Data { name = "Knight Lord-Attack", filename = "Knight Lord01-Attack" } } });
            Write("Data/Animation_Group_Data.xml", new Dictionary<string, int> { { "Knight-1-0", 0 }, { "Knight Lord-1-0", 1 } });
            Write("Data/Animation_Battler_Data.xml", new Dictionary<string, TactileLibrary.Battler.Battle_Animation_Association_Set> {
                { "Knight-1-0", new TactileLibrary.Battler.Battle_Animation_Association_Set { Key = "Knight-1-0" } },
                { "Knight Lord-1-0", new TactileLibrary.Battler.Battle_Animation_Association_Set { Key = "Knight Lord-1-0" } } });
            Write("src/BattleSprite_Data.xml", new Dictionary<string, Battler_Sprite_Cell_Data> {
                { "Knight01-Attack", new Battler_Sprite_Cell_Data { Key = "Knight01-Attack", Width = 96, Height = 64 } } });
            Touch("src/Graphics/Animations/Knight01-Attack.png");
            Touch("src/Graphics/Animations/Knight Lord01-Attack.png");
            Touch("Graphics/Faces/KnightF-1.png");
            // Graphics\Animations, Graphics\Characters and the palette folder don't exist.

            var editor = Editor("TactileCoreEditor.TactileClassEditor.TactileClassEditor");
            var renaming = editor.GetType().GetEvent("RenamingClass", ANY);
            // The event is private, so its add method is invoked by reflection with a delegate to
            // OnRenamingClass.
            renaming.GetAddMethod(true).Invoke(editor, new object[] { Delegate.CreateDelegate(renaming.EventHandlerType, this, GetType().GetMethod(nameof(OnRenamingClass), ANY)) });
            // Index 1 selects Knight, id 2.
            Get<NumericUpDown>(editor, "ClassSelectSpinner").Value = 1;
            ClosingMessageBoxes(() => Click(editor, "RenameClassButton_Click"));

            // The name changes in the editor's field, its text box and its list entry, which keeps
            // id 2.
            Assert.Equal(new object[] { "Paladin", "Paladin", "2: Paladin" }, new object[] { Get<string>(editor, "ClassName"), Get<TextBox>(editor, "NameText").Text, Get<ListBox>(editor, "ClassListBox").SelectedItem });
            // Keys, file names and animation names built on "Knight" are renamed, while every
            // "Knight Lord" entry stays.
            Assert.Equal(new[] { "PaladinF" }, Read<Dictionary<string, Face_Data>>("Face_Data.xml").Keys);
            Assert.Equal(new[] { "Knight Lord-1-0", "Paladin-1-0" }, Read<Dictionary<string, int>>("Data/Animation_Group_Data.xml").Keys.OrderBy(x => x));
            Assert.Equal(new[] { "Knight Lord01-Attack", "Paladin01-Attack" }, Read<Dictionary<int, Battle_Animation_Data>>("Data/Animation_Data.xml").Values.Select(x => x.filename).OrderBy(x => x));
            Assert.Equal(new[] { "Knight Lord-1-0", "Paladin-1-0" },
                Read<Dictionary<string, TactileLibrary.Battler.Battle_Animation_Association_Set>>("Data/Animation_Battler_Data.xml").Values.Select(x => x.Key).OrderBy(x => x));
            Assert.Equal("Paladin01-Attack", Read<Dictionary<string, Battler_Sprite_Cell_Data>>("src/BattleSprite_Data.xml").Single().Value.Key);
            Assert.Equal(new[] { "Knight Lord01-Attack.png", "Paladin01-Attack.png" },
                Directory.GetFiles(Path.Combine(Dir, "src/Graphics/Animations")).Select(Path.GetFileName).OrderBy(x => x));
            Assert.True(File.Exists(Path.Combine(Dir, "Graphics/Faces/PaladinF-1.png")));
            Assert.Equal(new[] { "Knight Lord", "Paladin" }, Read<Dictionary<int, Data_Class>>("Data/Class_Data.xml").Values.Select(x => x.Name));
        }

        /// <summary>Does what the editor window's handler does, without the modal ShowDialog.</summary>
        void OnRenamingClass(object sender, EventArgs e)
        {
            // The event argument's name is read by reflection. Setting rename_completed only after
            // an OK result tells the editor to take on the new name.
            if (Rename((string)Get<object>(e, "name"), "Paladin") == DialogResult.OK)
                e.GetType().GetField("rename_completed", ANY).SetValue(e, true);
        }
        DialogResult Rename(string oldName, string newName)
        {
            // A project description built on the test folder, with "Game" as the name, lets the
            // rename form find the data and graphics files.
            var projectString = Activator.CreateInstance(typeof(ProjectString), ANY, null,
                new object[] { Path.Combine(Dir, "Game.sln"), Dir, Dir, "Game" }, null);
            using (var form = (Form)Activator.CreateInstance(typeof(Class_Rename_Form), ANY, null, new object[] { projectString, oldName }, null))
            {
                // Loads the class data that the rename form works on.
                Call(form, "load_class_data");
                Get<TextBox>(form, "NewNameTextBox").Text = newName;
                // Accepting runs every renaming step; any message box it opens is closed by the
                // timer.
                ClosingMessageBoxes(() => Click(form, "AcceptRenameButton_Click"));
                // The form's DialogResult tells whether the rename finished: OK, or Cancel when a
                // step stopped it.
                return form.DialogResult;
            }
        }

        [Fact]
        public void RenameStopsAtAnExistingFileAndKeepsTheStepsBefore()
        {
            Write("Data/Class_Data.xml", new Dictionary<int, Data_Class> { { 1, new Data_Class { Id = 1, Name = "Knight" } } });
            Write("Face_Data.xml", new Dictionary<string, Face_Data> { { "KnightM", new Face_Data { Name = "KnightM" } } });
            Touch("Graphics/Faces/KnightM-1.png");
            // PaladinM-1.png already exists, so the face image can't be moved onto it.
            Touch("Graphics/Faces/PaladinM-1.png");

            // The rename stops at the face image. The face data key changed before that stays
            // "PaladinM", while the image and the class name keep Knight.
            Assert.Equal(DialogResult.Cancel, Rename("Knight", "Paladin"));
            Assert.Equal(new[] { "PaladinM" }, Read<Dictionary<string, Face_Data>>("Face_Data.xml").Keys);
            Assert.True(File.Exists(Path.Combine(Dir, "Graphics/Faces/KnightM-1.png")));
            Assert.Equal("Knight", Read<Dictionary<int, Data_Class>>("Data/Class_Data.xml")[1].Name);
        }

        [Fact]
        public void ItemHealPercentShowsRoundedAndSavesBack()
        {
            // Fractions 0.53 and 0.59 appear as the whole percents 53 and 59.
            Write("Data/Item_Data.xml", new Dictionary<int, Data_Item> { { 1, new Data_Item { Heal_Percent = 0.53f, Repair_Percent = 0.59f } } });
            var editor = Editor("TactileCoreEditor.TactileEquipmentEditor.TactileEquipmentEditor");
            var items = Get<TactileItemEditor>(editor, "ItemEditor");
            var heal = Get<NumericUpDown>(items, "HealPercentSpinner");
            Assert.Equal(new decimal[] { 53, 59 }, new[] { heal.Value, Get<NumericUpDown>(items, "RepairPercentSpinner").Value });
            // Moving the spinner away and back makes it write the value back; 53 is saved as 0.53
            // again.
            heal.Value = 54;
            heal.Value = 53;
            Call(editor, "save_data");
            Assert.Equal(0.53f, Read<Dictionary<int, Data_Item>>("Data/Item_Data.xml")[1].Heal_Percent);
        }

        [Fact]
        public void WeaponRangesAndTraitsSaveAndReadBack()
        {
            var editor = Editor("TactileCoreEditor.TactileEquipmentEditor.TactileEquipmentEditor");
            var weapons = Get<TactileWeaponEditor>(editor, "WeaponEditor");
            // Max range is raised before min is set.
            Get<NumericUpDown>(weapons, "MaxRangeSpinner").Value = 3;
            Get<NumericUpDown>(weapons, "MinRangeSpinner").Value = 2;
            // Index 1 of the weapon traits and index 0 of the staff traits are checked.
            Get<List<CheckBox>>(weapons, "Weapon_Traits_CheckBoxes")[1].Checked = true;
            Get<List<CheckBox>>(weapons, "Staff_Traits_CheckBoxes")[0].Checked = true;
            Call(editor, "save_data");

            var weapon = Read<Dictionary<int, Data_Weapon>>("Data/Weapon_Data.xml").Single().Value;
            Assert.Equal(new object[] { 2, 3, true, true }, new object[] { weapon.Min_Range, weapon.Max_Range, weapon.Traits[1], weapon.Staff_Traits[0] });
            // Exactly one weapon trait is saved as set.
            Assert.Equal(1, weapon.Traits.Count(x => x));
            editor = Editor("TactileCoreEditor.TactileEquipmentEditor.TactileEquipmentEditor");
            // A new editor reads the saved weapon back, min range 2 included.
            Assert.Equal(2, Get<NumericUpDown>(Get<TactileWeaponEditor>(editor, "WeaponEditor"), "MinRangeSpinner").Value);
        }

        [Fact]
        public void EveryWeaponTraitStaffTraitAndEffectivenessBoxLiesInItsPanel()
        {
            var weapons = Get<TactileWeaponEditor>(Editor("TactileCoreEditor.TactileEquipmentEditor.TactileEquipmentEditor"), "WeaponEditor");
            // Each box's bottom edge must lie within its panel's client height.
            foreach (var panel in new[] { "WeaponTraitsFlowPanel", "StaffTraitsFlowPanel", "EffectivenessFlowPanel" }.Select(x => Get<FlowLayoutPanel>(weapons, x)))
                Assert.All(panel.Controls.Cast<Control>(), c => Assert.True(c.Bottom <= panel.ClientSize.Height, c.Name));
        }
    }
}
