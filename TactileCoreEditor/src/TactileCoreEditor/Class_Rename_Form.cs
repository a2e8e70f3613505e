/*
 * Renames a battler class across a project's content. The dialog checks the old and new names,
 * then rewrites several XML data tables and moves image files whose keys or file names are built
 * from the class name. The constructor fills both name boxes. The Shown handler validates the old
 * name and loads the class table into Class_Data. The Okay click validates the new name against
 * that table before calling rename_class. rename_class first deletes compiled .xnb copies in the
 * debug and release content paths, then edits each table and folder in a fixed order and renames
 * the class table entry last; each step matches names by an exact, case-sensitive prefix followed
 * by a suffix pattern and leaves other entries untouched.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;
using Battler = TactileLibrary.Battler;
using TactileCoreEditor;

namespace TactileCoreEditor
{
    public partial class Class_Rename_Form : Form
    {
        /// <summary>
        /// Source of the content, debug and release paths from which every file location below is
        /// built.
        /// </summary>
        private ProjectString ProjectStrings;
        /// <summary>
        /// Class table read when the dialog is shown and used only for the duplicate-name check. It
        /// stays null when Class_Data.xml does not exist, which makes the Shown handler cancel.
        /// rename_class reads the file again rather than using this copy.
        /// </summary>
        private Dictionary<int, Data_Class> Class_Data;
        /// <summary>
        /// Both boxes start with the old name, so pressing Okay without editing hits the
        /// different-name check.
        /// </summary>
        public Class_Rename_Form(ProjectString projectString, string old_name)
        {
            ProjectStrings = projectString;
            InitializeComponent();
            OldNameTextBox.Text = old_name;
            NewNameTextBox.Text = old_name;
            // Select gives the new-name box the input focus once the form appears.
            NewNameTextBox.Select();
            // Validation waits for Shown so its message boxes appear over a visible dialog, and
            // setting DialogResult there closes a form opened with ShowDialog.
            this.Shown += new System.EventHandler(Class_Rename_Form_Shown);
        }
        private void Class_Rename_Form_Shown(object sender, System.EventArgs e)
        {
            // The pattern needs at least one character. In .NET, \w covers Unicode letters, digits
            // and underscore, and \s covers any whitespace, including tabs and line breaks. An old
            // name outside this set is refused before anything is loaded.
            if (Regex.Match(OldNameTextBox.Text, "^[\\w\\s_]+$").Success == false)
            {
                MessageBox.Show("Class name can contain only letters,\nnumbers, spaces, and underscores.",
                    "Invalid characters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling here ends the dialog before any file is touched.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Runs only after the old name passes, so the table is loaded at most once per
            // showing.
            load_class_data();
            // Null means Class_Data.xml was absent, and without the table the duplicate check in
            // the Okay handler could not run.
            if (Class_Data == null)
            {
                MessageBox.Show("Class data could not be loaded.", "Error in renaming", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void load_class_data()
        {
            // This path is joined with a literal backslash, so it assumes Windows separators.
            string filename = ProjectStrings.ContentDirectory + "\\Data\\Class_Data.xml";
            if (File.Exists(filename))
            {
                using (XmlReader reader = XmlReader.Create(filename))
                {
                    // IntermediateSerializer reads the XNA content pipeline's XML format. The
                    // result is copied into a new dictionary owned by this form.
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<int, Data_Class>>(reader, null);
                    this.Class_Data = new Dictionary<int, Data_Class>(dictionary);
                }
            }
        }

        /// <summary>
        /// Checks run in order. Any failure shows a message and returns with the dialog still open,
        /// so the user can correct the name. rename_class runs only when every check passes.
        /// </summary>
        private void AcceptRenameButton_Click(object sender, System.EventArgs e)
        {
            // The same character rule as for the old name, applied to the edited text.
            if (Regex.Match(NewNameTextBox.Text, "^[\\w\\s_]+$").Success == false)
            {
                MessageBox.Show("Class name can contain only letters,\nnumbers, spaces, and underscores.",
                    "Invalid characters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(NewNameTextBox.Text))
            {
                MessageBox.Show("New class name cannot be blank.", "Error in renaming", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The comparison is ordinal and case-sensitive, so renaming "Knight" to "knight"
            // passes this check.
            if (OldNameTextBox.Text == NewNameTextBox.Text)
            {
                MessageBox.Show("New class name must be different\nfrom the old name", "Error in renaming", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Scans every class in the table loaded at Shown. The comparison is case-sensitive, so
            // only an exact match blocks the name.
            bool Duplicate_Class = false;
            foreach (var pair in Class_Data)
            {
                if (pair.Value.Name == NewNameTextBox.Text)
                {
                    Duplicate_Class = true;
                    break;
                }
            }
            if (Duplicate_Class)
            {
                MessageBox.Show("An existing class has this name already.\nEnter a unique class name.",
                    "Error in renaming", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            rename_class(OldNameTextBox.Text, NewNameTextBox.Text);
        }
        /// <summary>
        /// Compiled files are deleted first, then the data tables and image folders are edited, and
        /// the class table comes last. If an image move finds its target name already taken, the
        /// method shows a message, sets Cancel and returns. Tables and files already changed stay
        /// changed, and the later steps, including the class table, are skipped.
        /// </summary>
        private void rename_class(string old_name, string new_name)
        {
            // Removes compiled animation, character, face and palette files still named after the
            // old class in both build outputs, because their sources are renamed below and the old
            // compiled copies would otherwise remain.
            delete_old_compiled_files(ProjectStrings.DebugContentPath, old_name);
            delete_old_compiled_files(ProjectStrings.ReleaseContentPath, old_name);

            // Shared by every writer below, so all rewritten XML is indented.
            XmlWriterSettings xmlwritersettings = new XmlWriterSettings() { Indent = true, };

            // The face table sits at the content root, not in the Data folder.
            string Battler_Graphics = Path.Combine(ProjectStrings.ContentDirectory, "Face_Data.xml");
            if (File.Exists(Battler_Graphics))
            {
                Dictionary<string, Face_Data> Battler_Faces;
                using (XmlReader reader = XmlReader.Create(Battler_Graphics))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<string, Face_Data>>(reader, null);
                    Battler_Faces = new Dictionary<string, Face_Data>(dictionary);
                }
                // Keys are copied with ToList so that entries can be removed and added while
                // looping; changing a dictionary during a direct enumeration throws.
                foreach (string key in Battler_Faces.Keys.ToList())
                {
                    // The prefix test is ordinal and requires at least one more character after
                    // the old name.
                    if (key.Length > old_name.Length && key.Substring(0, old_name.Length) == old_name)
                    {
                        // expected format for face data: ClassNameF, ClassNameM
                        if (Regex.Match(key.Substring(old_name.Length, key.Length - old_name.Length), "^([FM])$").Success)
                        {
                            // Example with old "Knight" and new "Paladin": "KnightF" becomes
                            // "PaladinF". "KnightLordF" is skipped because its remainder "LordF"
                            // is not a single F or M.
                            string new_key = new_name + key.Substring(old_name.Length, key.Length - old_name.Length);
                            Face_Data old_value = Battler_Faces[key];
                            // The stored Name is kept equal to its new key.
                            old_value.Name = new_key;
                            Battler_Faces.Remove(key);
                            Battler_Faces[new_key] = old_value;
                        }
                    }
                }
                // Rewrites the whole file from the in-memory dictionary.
                using (XmlWriter writer = XmlWriter.Create(Battler_Graphics, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battler_Faces, null);
                }
            }
            // edit animation data filenames
            string Animation_Info = Path.Combine(ProjectStrings.ContentDirectory, "Data\\Animation_Data.xml");
            string Animation_Group_Info = Path.Combine(ProjectStrings.ContentDirectory, "Data\\Animation_Group_Data.xml");
            // Both tables are edited together because a group's start number indexes into the
            // animation table. If either file is missing, neither is changed.
            if (File.Exists(Animation_Info) && File.Exists(Animation_Group_Info))
            {
                Dictionary<int, Battle_Animation_Data> Animation_Battlers;
                Dictionary<string, int> Animation_Group_Battlers;
                using (XmlReader reader = XmlReader.Create(Animation_Info))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<int, Battle_Animation_Data>>(reader, null);
                    Animation_Battlers = new Dictionary<int, Battle_Animation_Data>(dictionary);
                }
                using (XmlReader reader = XmlReader.Create(Animation_Group_Info))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<string, int>>(reader, null);
                    Animation_Group_Battlers = new Dictionary<string, int>(dictionary);
                }
                foreach (string key in Animation_Group_Battlers.Keys.ToList())
                {
                    // The first dash-separated part of the group key must equal the old name
                    // exactly, so "Knight-1-0" matches "Knight" but "KnightLord-1-0" does not.
                    string[] key_array = key.Split('-');
                    // expected format for animation groups: ClassName-<wep_type>-<wep_element>
                    if (key_array[0] == old_name)
                    {
                        // Keeps everything after the class name, so "Knight-1-0" becomes
                        // "Paladin-1-0".
                        string new_key = new_name + key.Substring(old_name.Length, key.Length - old_name.Length);
                        // find range of relevant battler animation numbers
                        int min = Animation_Group_Battlers[key];
                        // Max throws on an empty animation table. max starts at the highest
                        // animation id and is lowered below to the smallest group start above min.
                        int max = Animation_Battlers.Keys.Max();
                        // Example: this group starts at 100, another group starts at 130, and the
                        // highest id is 200. max ends at 130, and the loop below visits 101
                        // through 130. With no group starting above 100, it visits 101 through
                        // 200.
                        foreach (var pair in Animation_Group_Battlers)
                        {
                            if (pair.Value > min && pair.Value < max)
                                max = pair.Value;
                        }
                        for (int index = min + 1; index <= max; ++index)
                        {
                            // Ids missing from the animation table are skipped.
                            if (Animation_Battlers.ContainsKey(index))
                            {
                                // Replace swaps every occurrence of the old name anywhere in the
                                // display name, not only a leading one.
                                Animation_Battlers[index].name = Animation_Battlers[index].name.Replace(old_name, new_name);
                                // key_array is reused for the parts of the file name; the group
                                // key's parts are no longer needed.
                                key_array = Animation_Battlers[index].filename.Split('-');
                                // expected format for animation filenames: ClassName##-...
                                if (key_array[0].Length > old_name.Length && key_array[0].Substring(0, old_name.Length) == old_name)
                                {
                                    // The first part must be the old name followed by digits only.
                                    // "Knight01-Attack" matches, while "Knight-Attack" has no
                                    // digits after the class name and is left alone.
                                    if (Regex.Match(key_array[0].Substring(old_name.Length, key_array[0].Length - old_name.Length), "^(\\d+)$").Success)
                                    {
                                        // Keeps everything after the class name, so
                                        // "Knight01-Attack" becomes "Paladin01-Attack".
                                        string new_file = new_name + Animation_Battlers[index].filename.Substring(old_name.Length, Animation_Battlers[index].filename.Length - old_name.Length);
                                        Animation_Battlers[index].filename = new_file;
                                    }
                                }
                            }
                        }
                        // The entry is removed and then re-added under the new key with its start
                        // number unchanged.
                        Animation_Group_Battlers.Remove(key);
                        Animation_Group_Battlers[new_key] = min;
                    }
                }
                // Both tables are written only after all groups have been processed.
                using (XmlWriter writer = XmlWriter.Create(Animation_Info, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Animation_Battlers, null);
                }
                using (XmlWriter writer = XmlWriter.Create(Animation_Group_Info, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Animation_Group_Battlers, null);
                }
            }
            // edit animation set file
            string Battler_Animation_Set = Path.Combine(ProjectStrings.ContentDirectory, "Data\\Animation_Battler_Data.xml");
            if (File.Exists(Battler_Animation_Set))
            {
                Dictionary<string, Battler.Battle_Animation_Association_Set> Battler_Animation_Sets;
                using (XmlReader reader = XmlReader.Create(Battler_Animation_Set))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<string, Battler.Battle_Animation_Association_Set>>(
                                reader, null);
                    Battler_Animation_Sets = new Dictionary<string, Battler.Battle_Animation_Association_Set>(dictionary);
                }
                // expected format for animation sets: ClassName-<wep_type>-<wep_element>
                {
                    // Unlike animation file names, no suffix pattern is required. Any key whose
                    // first dash part is exactly the old name is moved, and the stored Key follows
                    // the new key.
                    foreach (string key in Battler_Animation_Sets.Keys.ToList())
                    {
                        if (key.Split('-')[0] == old_name)
                        {
                            var association_set = Battler_Animation_Sets[key];
                            Battler_Animation_Sets.Remove(key);
                            string new_key = new_name + key.Substring(old_name.Length);
                            association_set.Key = new_key;
                            Battler_Animation_Sets[new_key] = association_set;
                        }
                    }
                }
                using (XmlWriter writer = XmlWriter.Create(Battler_Animation_Set, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battler_Animation_Sets, null);
                }
            }
            // rename animation PNGs in the source and content Animations folders
            string[] filenames = get_files(Path.Combine(ProjectStrings.ContentDirectory, "src\\Graphics\\Animations"), "*.png");
            // These are the source images under src. Names follow ClassName##-... and are matched
            // on the part before the first dash.
            foreach (string filename in filenames)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                string[] key_array = fname.Split('-');
                if (key_array[0].Length > old_name.Length && key_array[0].Substring(0, old_name.Length) == old_name)
                {
                    // expected format for animations: ClassName##-...
                    if (Regex.Match(key_array[0].Substring(old_name.Length, key_array[0].Length - old_name.Length), "^(\\d+)$").Success)
                    {
                        // Keeps the folder and extension, so "Knight01-Attack.png" becomes
                        // "Paladin01-Attack.png".
                        string new_filename = Path.Combine(Path.GetDirectoryName(filename), new_name +
                                fname.Substring(old_name.Length, fname.Length - old_name.Length) + Path.GetExtension(filename));
                        // File.Move throws when the target exists, so the rename stops here with a
                        // message instead.
                        if (File.Exists(new_filename))
                        {
                            MessageBox.Show(string.Format("File already exists at\n\"{0}\"\nFurther renaming cancelled.", new_filename),
                                "File already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        File.Move(filename, new_filename);
                    }
                }
            }
            // The same rules are applied again to the images in the content Graphics folder.
            filenames = get_files(Path.Combine(ProjectStrings.ContentDirectory, "Graphics\\Animations"), "*.png");
            foreach (string filename in filenames)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                string[] key_array = fname.Split('-');
                if (key_array[0].Length > old_name.Length && key_array[0].Substring(0, old_name.Length) == old_name)
                {
                    // expected format for animations: ClassName##-...
                    if (Regex.Match(key_array[0].Substring(old_name.Length, key_array[0].Length - old_name.Length), "^(\\d+)$").Success)
                    {
                        string new_filename = Path.Combine(Path.GetDirectoryName(filename), new_name +
                                fname.Substring(old_name.Length, fname.Length - old_name.Length) + Path.GetExtension(filename));
                        if (File.Exists(new_filename))
                        {
                            MessageBox.Show(string.Format("File already exists at\n\"{0}\"\nFurther renaming cancelled.", new_filename),
                                "File already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        File.Move(filename, new_filename);
                    }
                }
            }

            // edit battle sprite data
            string BattleSprite_Data = Path.Combine(ProjectStrings.ContentDirectory, "src\\BattleSprite_Data.xml");
            // The battle sprite cell table lives under src. Its keys follow the ClassName##-...
            // pattern.
            if (File.Exists(BattleSprite_Data))
            {
                Dictionary<string, TactileBattleSpriteEditor.Battler_Sprite_Cell_Data> Battle_Cells;
                using (XmlReader reader = XmlReader.Create(BattleSprite_Data))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<string, TactileBattleSpriteEditor.Battler_Sprite_Cell_Data>>(
                                reader, null);
                    Battle_Cells = new Dictionary<string, TactileBattleSpriteEditor.Battler_Sprite_Cell_Data>(dictionary);
                }
                foreach (string key in Battle_Cells.Keys.ToList())
                {
                    // expected format for battle sprites: ClassName##-...
                    string[] key_array = key.Split('-');
                    if (key_array[0].Length > old_name.Length && key_array[0].Substring(0, old_name.Length) == old_name)
                    {
                        if (Regex.Match(key_array[0].Substring(old_name.Length, key_array[0].Length - old_name.Length), "^(\\d+)$").Success)
                        {
                            // "Knight01-Idle" becomes "Paladin01-Idle", and the stored Key is
                            // updated to match.
                            string new_key = new_name + key.Substring(old_name.Length, key.Length - old_name.Length);
                            var association_set = Battle_Cells[key];
                            Battle_Cells.Remove(key);
                            association_set.Key = new_key;
                            Battle_Cells[new_key] = association_set;
                        }
                    }
                }
                using (XmlWriter writer = XmlWriter.Create(BattleSprite_Data, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battle_Cells, null);
                }
            }
            string Frame_Data = Path.Combine(ProjectStrings.ContentDirectory, "Data\\Frame_Data.xml");
            // The frame table uses the same key pattern, and each moved entry's stored name is
            // updated.
            if (File.Exists(Frame_Data))
            {
                Dictionary<string, TactileLibrary.Frame_Data> Battle_Frames;
                using (XmlReader reader = XmlReader.Create(Frame_Data))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<string, TactileLibrary.Frame_Data>>(
                                reader, null);
                    Battle_Frames = new Dictionary<string, TactileLibrary.Frame_Data>(dictionary);
                }
                foreach (string key in Battle_Frames.Keys.ToList())
                {
                    // expected format for battle movement frames: ClassName##-...
                    string[] key_array = key.Split('-');
                    if (key_array[0].Length > old_name.Length && key_array[0].Substring(0, old_name.Length) == old_name)
                    {
                        if (Regex.Match(key_array[0].Substring(old_name.Length, key_array[0].Length - old_name.Length), "^(\\d+)$").Success)
                        {
                            string new_key = new_name + key.Substring(old_name.Length, key.Length - old_name.Length);
                            var association_set = Battle_Frames[key];
                            Battle_Frames.Remove(key);
                            association_set.name = new_key;
                            Battle_Frames[new_key] = association_set;
                        }
                    }
                }
                using (XmlWriter writer = XmlWriter.Create(Frame_Data, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battle_Frames, null);
                }
            }
            // Palette images are matched on the whole file name: the old name plus digits, with no
            // dash part. For example, "Knight2.png" becomes "Paladin2.png".
            string[] Palette_Files = get_files(
                Path.Combine(ProjectStrings.ContentDirectory, "Graphics\\Palettes\\Battlers"), "*.png");
            foreach (string filename in Palette_Files)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                if (fname.Length > old_name.Length && fname.Substring(0, old_name.Length) == old_name)
                {
                    // expected format for palettes: ClassName##
                    if (Regex.Match(fname.Substring(old_name.Length, fname.Length - old_name.Length), "^(\\d+)$").Success)
                    {
                        string new_filename = Path.Combine(Path.GetDirectoryName(filename), new_name +
                                fname.Substring(old_name.Length, fname.Length - old_name.Length) + Path.GetExtension(filename));
                        if (File.Exists(new_filename))
                        {
                            MessageBox.Show(string.Format("File already exists at\n\"{0}\"\nFurther renaming cancelled.", new_filename),
                                "File already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        File.Move(filename, new_filename);
                    }
                }
            }
            string Palette_Info = Path.Combine(ProjectStrings.ContentDirectory, "Battler_Palette_Data.xml");
            // The battler palette table sits at the content root.
            if (File.Exists(Palette_Info))
            {
                Dictionary<string, TactileLibrary.Palette.SpritePalette> Battler_Palettes;
                using (XmlReader reader = XmlReader.Create(Palette_Info))
                {
                    var temp = IntermediateSerializer.Deserialize<Dictionary<string, TactileLibrary.Palette.SpritePalette>>(reader, null);
                    // Each value is cloned into a new dictionary, whereas the other tables copy
                    // their values by reference.
                    Battler_Palettes = temp.ToDictionary(p => p.Key, p => (TactileLibrary.Palette.SpritePalette)p.Value
                            .Clone());
                }
                foreach (string key in Battler_Palettes.Keys.ToList())
                {
                    // expected format for palettes: ClassName##
                    if (key.Length > old_name.Length && key.Substring(0, old_name.Length) == old_name)
                    {
                        if (Regex.Match(key.Substring(old_name.Length, key.Length - old_name.Length), "^(\\d+)$").Success)
                        {
                            string new_key = new_name + key.Substring(old_name.Length, key.Length - old_name.Length);
                            var old_value = Battler_Palettes[key];
                            Battler_Palettes.Remove(key);
                            // The palette value moves to the new key unchanged; no name field is
                            // set on it.
                            Battler_Palettes[new_key] = old_value;
                        }
                    }
                }
                using (XmlWriter writer = XmlWriter.Create(Palette_Info, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battler_Palettes, null);
                }
            }

            // Overworld sprite names carry a "Map" prefix before the class name, so matching uses
            // the combined prefix.
            string[] character_files = get_files(Path.Combine(ProjectStrings.ContentDirectory, "Graphics\\Characters"), "*.png");
            string old_prefix = "Map" + old_name;
            foreach (string filename in character_files)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                // The accepted remainders are F, M, F_move and M_move. "MapKnightM_move" becomes
                // "MapPaladinM_move", while "MapKnightF2" is skipped.
                if (fname.Length > old_prefix.Length && fname.Substring(0, old_prefix.Length) == old_prefix)
                {
                    // expected format for overworld character: MapClassNameF, MapClassNameF_move, MapClassNameM, MapClassNameM_move
                    if (Regex.Match(fname.Substring(old_prefix.Length, fname.Length - old_prefix.Length), "^([FM]|([FM]_move))$").Success)
                    {
                        string new_filename = Path.Combine(Path.GetDirectoryName(filename), "Map" + new_name +
                                fname.Substring(old_prefix.Length, fname.Length - old_prefix.Length) + Path.GetExtension(filename));
                        if (File.Exists(new_filename))
                        {
                            MessageBox.Show(string.Format("File already exists at\n\"{0}\"\nFurther renaming cancelled.", new_filename),
                                "File already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        File.Move(filename, new_filename);
                    }
                }
            }
            // Face image names need F or M, a dash and digits after the class name, so "KnightF-3"
            // becomes "PaladinF-3".
            filenames = get_files(Path.Combine(ProjectStrings.ContentDirectory, "Graphics\\Faces"), "*.png");
            foreach (string filename in filenames)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                if (fname.Length > old_name.Length && fname.Substring(0, old_name.Length) == old_name)
                {
                    // expected format for battle menu faces: ClassNameF-##, ClassNameM-##
                    if (Regex.Match(fname.Substring(old_name.Length, fname.Length - old_name.Length), "^([FM]-\\d+)$").Success)
                    {
                        string new_filename = Path.Combine(Path.GetDirectoryName(filename), new_name +
                                fname.Substring(old_name.Length, fname.Length - old_name.Length) + Path.GetExtension(filename));
                        if (File.Exists(new_filename))
                        {
                            MessageBox.Show(string.Format("File already exists at\n\"{0}\"\nFurther renaming cancelled.", new_filename),
                                "File already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        File.Move(filename, new_filename);
                    }
                }
            }
            string Palette_Info_F = Path.Combine(ProjectStrings.ContentDirectory, "Face_Palette_Data.xml");
            // The face palette table is keyed like the face images. Its color-array values move to
            // the new keys unchanged.
            if (File.Exists(Palette_Info_F))
            {
                Dictionary<string, Color[]> Battler_Palettes;
                using (XmlReader reader = XmlReader.Create(Palette_Info_F))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<string, Color[]>>(reader, null);
                    Battler_Palettes = new Dictionary<string, Color[]>(dictionary);
                }
                foreach (string key in Battler_Palettes.Keys.ToList())
                {
                    // expected format for faces: ClassNameF-##, ClassNameM-##
                    if (key.Length > old_name.Length && key.Substring(0, old_name.Length) == old_name)
                    {
                        if (Regex.Match(key.Substring(old_name.Length, key.Length - old_name.Length), "^([FM]-\\d+)$").Success)
                        {
                            string new_key = new_name + key.Substring(old_name.Length, key.Length - old_name.Length);
                            var old_value = Battler_Palettes[key];
                            Battler_Palettes.Remove(key);
                            Battler_Palettes[new_key] = old_value;
                        }
                    }
                }
                using (XmlWriter writer = XmlWriter.Create(Palette_Info_F, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battler_Palettes, null);
                }
            }

            // Edit class data
            string classifications = Path.Combine(ProjectStrings.ContentDirectory, "Data\\Class_Data.xml");
            // The class table is read from disk again instead of reusing Class_Data. Every class
            // whose name equals the old name is renamed, so several matching entries would all
            // change.
            if (File.Exists(classifications))
            {
                Dictionary<int, Data_Class> Battler_Classes;
                using (XmlReader reader = XmlReader.Create(classifications))
                {
                    var dictionary = IntermediateSerializer.Deserialize<Dictionary<int, Data_Class>>(reader, null);
                    Battler_Classes = new Dictionary<int, Data_Class>(dictionary);
                }
                foreach (int i in Battler_Classes.Keys.ToList())
                {
                    if (Battler_Classes[i].Name == old_name)
                    {
                        Battler_Classes[i].Name = new_name;
                    }
                }
                using (XmlWriter writer = XmlWriter.Create(classifications, xmlwritersettings))
                {
                    IntermediateSerializer.Serialize(writer, Battler_Classes, null);
                }
            }

            // Reached only when no name collision stopped the rename. OK closes a modal dialog and
            // reports success to the caller.
            MessageBox.Show("Class renamed successfully", "Rename successful", MessageBoxButtons.OK);
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The files of a folder that may not exist; a missing folder has none.
        /// </summary>
        private static string[] get_files(string directory, string searchPattern)
        {
            return Directory.Exists(directory) ? Directory.GetFiles(directory, searchPattern) : new string[0];
        }
        /// <summary>
        /// Deletes compiled content in one build output folder using the same name patterns as the
        /// source renames. The Animations folder is tested directly and the method returns early,
        /// so when that folder is missing the character, face and palette folders are not scanned
        /// either.
        /// </summary>
        private static void delete_old_compiled_files(string directory, string old_name)
        {
            if (Directory.Exists(Path.Combine(directory, "Graphics\\Animations")) == false)
                return;

            // Matches the ClassName##-... pattern on the part before the first dash, as for the
            // source animations.
            string[] animation_files = Directory.GetFiles(Path.Combine(directory, "Graphics\\Animations"), "*.xnb");
            foreach (string filename in animation_files)
            {
                string[] fname = Path.GetFileNameWithoutExtension(filename).Split('-');
                if (fname[0].Length > old_name.Length && fname[0].Substring(0, old_name.Length) == old_name)
                {
                    // expected format for animations: ClassName##-...
                    if (Regex.Match(fname[0].Substring(old_name.Length, fname[0].Length - old_name.Length), "^(\\d+)$").Success)
                    {
                        File.Delete(filename);
                    }
                }
            }
            // get_files lets the remaining folders be absent without error.
            string[] character_files = get_files(
                Path.Combine(directory, "Graphics\\Characters"), "*.xnb");
            string old_prefix = "Map" + old_name;
            foreach (string filename in character_files)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                // The same Map prefix and F, M, F_move or M_move remainders as the character
                // images.
                if (fname.Length > old_prefix.Length && fname.Substring(0, old_prefix.Length) == old_prefix)
                {
                    // expected format for overworld character: MapClassNameF, MapClassNameF_move, MapClassNameM, MapClassNameM_move
                    if (Regex.Match(fname.Substring(old_prefix.Length, fname.Length - old_prefix.Length), "^([FM]|([FM]_move))$").Success)
                    {
                        File.Delete(filename);
                    }
                }
            }
            // Compiled face files are matched by the F or M, dash and digits pattern.
            string[] face_files = get_files(
                Path.Combine(directory, "Graphics\\Faces"), "*.xnb");
            foreach (string filename in face_files)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                if (fname.Length > old_name.Length && fname.Substring(0, old_name.Length) == old_name)
                {
                    // expected format for battle menu faces: ClassNameF-##, ClassNameM-##
                    if (Regex.Match(fname.Substring(old_name.Length, fname.Length - old_name.Length), "^([FM]-\\d+)$").Success)
                    {
                        File.Delete(filename);
                    }
                }
            }
            // Compiled palette files are matched on the whole name: the old name followed by
            // digits only.
            string[] Palette_Files = get_files(
                Path.Combine(directory, "Graphics\\Palettes\\Battlers"), "*.xnb");
            foreach (string filename in Palette_Files)
            {
                string fname = Path.GetFileNameWithoutExtension(filename);
                if (fname.Length > old_name.Length && fname.Substring(0, old_name.Length) == old_name)
                {
                    // expected format for palettes: ClassName##
                    if (Regex.Match(fname.Substring(old_name.Length, fname.Length - old_name.Length), @"^(\d+)$").Success)
                    {
                        File.Delete(filename);
                    }
                }
            }
        }
    }
}
