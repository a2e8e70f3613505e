/*
 * Holds the game's data records for classes, weapons, items, weapon types, actors and supports; of
 * these, only Data_Class has binary serialization. write emits the fields in a fixed order and
 * read consumes them in exactly that order, so any field added, removed or reordered in one must
 * be changed the same way in the other. Each nested collection (builds, caps rows, promotion
 * lists, skills) is preceded by an int count, and read uses that count to size its loop.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TactileLibrary
{
    /// <summary>A skill a class learns at a level.</summary>
    public class ClassSkill
    {
        public int Level = 1;
        public int SkillId;

        public ClassSkill() { }
        public ClassSkill(int level, int skillId) { Level = level; SkillId = skillId; }

        public void change_level(int level) { Level = level; }
    }

    public class Data_Class
    {
        /// <summary>Generic stat caps: HP, Pow, Skl, Spd, Def, Res, Con.</summary>
        public static readonly int[] GENERIC_CAPS = { 60, 30, 30, 30, 30, 30, 20 };
        /// <summary>
        /// These sizes shape each build made by NewGenericStats: 8 base values and 7 growth values
        /// per build, 3 builds. GENERIC_CAPS also has 7 entries.
        /// </summary>
        public const int BASE_STAT_COUNT = 8, GROWTH_STAT_COUNT = 7, BUILD_COUNT = 3;

        public int Id;
        public string Name = "";
        public string Description = "";
        public int Tier;
        public int Mov = 5;
        public int Mov_Cap = 15;
        public MovementTypes Movement_Type;
        public List<ClassTypes> Class_Types = new List<ClassTypes>();
        /// <summary>Weapon rank index (into Data_Weapon.WLVL_LETTERS) per weapon type 1..N-1.</summary>
        public List<int> Max_WLvl = new List<int>();
        /// <summary>[build][0 = bases (8), 1 = growths (7)]; build 2 is the class's own values.</summary>
        public List<int[][]> Generic_Stats = NewGenericStats();
        /// <summary>[0 = male, 1 = female][HP, Pow, Skl, Spd, Def, Res, Con]; null = generic caps.</summary>
        public int[][] Caps;
        /// <summary>Target class id -> [0] stat bonuses, [1] wexp per weapon type 1..N-1.</summary>
        public Dictionary<int, List<int>[]> Promotion = new Dictionary<int, List<int>[]>();
        public List<ClassSkill> Skills = new List<ClassSkill>();

        /// <summary>
        /// The Select lambda runs once per build, so each of the 3 builds gets its own fresh arrays
        /// and no two builds share storage. For example, Generic_Stats[2][0].Length is 8 and
        /// Generic_Stats[2][1].Length is 7.
        /// </summary>
        private static List<int[][]> NewGenericStats() =>
            Enumerable.Range(0, BUILD_COUNT).Select(_ => new[] { new int[BASE_STAT_COUNT], new int[GROWTH_STAT_COUNT] }).ToList();

        public override string ToString() => $"Data_Class: {Name}";

        public void write(BinaryWriter writer)
        {
            writer.Write(Id);
            BinaryHelper.WriteString(writer, Name);
            BinaryHelper.WriteString(writer, Description);
            writer.Write(Tier);
            writer.Write(Mov);
            writer.Write(Mov_Cap);
            // Enums are stored by numeric value, so reordering the members of MovementTypes or
            // ClassTypes changes the meaning of data that was already saved.
            writer.Write((int)Movement_Type);
            BinaryHelper.WriteInts(writer, Class_Types.Select(x => (int)x).ToList());
            BinaryHelper.WriteInts(writer, Max_WLvl);
            // The outer count and each build's row count are written, so read rebuilds whatever
            // shape was saved, which is not necessarily 3 builds of 8 and 7 values.
            writer.Write(Generic_Stats.Count);
            foreach (int[][] build in Generic_Stats)
            {
                writer.Write(build.Length);
                foreach (int[] row in build) BinaryHelper.WriteInts(writer, row);
            }
            // The flag comes before the rows so that a null Caps reads back as null rather than as
            // an empty array.
            writer.Write(Caps != null);
            if (Caps != null)
            {
                writer.Write(Caps.Length);
                foreach (int[] row in Caps) BinaryHelper.WriteInts(writer, row);
            }
            // Entries go out in dictionary enumeration order; read inserts them by key, so lookups
            // don't depend on that order.
            writer.Write(Promotion.Count);
            foreach (var pair in Promotion)
            {
                writer.Write(pair.Key);
                writer.Write(pair.Value.Length);
                foreach (List<int> list in pair.Value) BinaryHelper.WriteInts(writer, list);
            }
            writer.Write(Skills.Count);
            foreach (ClassSkill skill in Skills)
            {
                writer.Write(skill.Level);
                writer.Write(skill.SkillId);
            }
        }

        public static Data_Class read(BinaryReader reader)
        {
            // Object initializer assignments run in textual order, so these reads happen in the
            // same sequence that write used.
            var result = new Data_Class
            {
                Id = reader.ReadInt32(),
                Name = BinaryHelper.ReadString(reader),
                Description = BinaryHelper.ReadString(reader),
                Tier = reader.ReadInt32(),
                Mov = reader.ReadInt32(),
                Mov_Cap = reader.ReadInt32(),
                Movement_Type = (MovementTypes)reader.ReadInt32(),
            };
            result.Class_Types = BinaryHelper.ReadInts(reader).Select(x => (ClassTypes)x).ToList();
            result.Max_WLvl = BinaryHelper.ReadInts(reader).ToList();
            // The outer count is read once, then each build reads its own row count followed by
            // its rows. ToArray and ToList force every lambda to run now, in sequence; lazy
            // evaluation would take the reads out of stream order.
            result.Generic_Stats = Enumerable.Range(0, reader.ReadInt32())
                .Select(_ => Enumerable.Range(0, reader.ReadInt32()).Select(__ => BinaryHelper.ReadInts(reader)).ToArray())
                .ToList();
            // When the flag is false, Caps stays null.
            if (reader.ReadBoolean())
                result.Caps = Enumerable.Range(0, reader.ReadInt32()).Select(_ => BinaryHelper.ReadInts(reader)).ToArray();
            int promotions = reader.ReadInt32();
            for (int i = 0; i < promotions; i++)
            {
                int key = reader.ReadInt32();
                // This uses indexer assignment, so a repeated key overwrites the earlier entry
                // instead of throwing.
                result.Promotion[key] = Enumerable.Range(0, reader.ReadInt32()).Select(_ => BinaryHelper.ReadInts(reader).ToList()).ToArray();
            }
            int skills = reader.ReadInt32();
            for (int i = 0; i < skills; i++)
                result.Skills.Add(new ClassSkill(reader.ReadInt32(), reader.ReadInt32()));
            return result;
        }
    }

    public class Data_Weapon
    {
        /// <summary>Letter per Weapon_Ranks value.</summary>
        public static readonly string[] WLVL_LETTERS = { "-", "E", "D", "C", "B", "A", "S" };
        /// <summary>Minimum weapon experience for each rank, ascending; last = max wexp.</summary>
        public static readonly int[] WLVL_THRESHOLDS = { 0, 1, 31, 71, 121, 181, 251 };

        public int Mgt, Hit = 80, Crt, Wgt, Min_Range = 1, Max_Range = 1, WExp = 1, Staff_Exp;
        public int Main_Type = 1, Scnd_Type;
        public bool Mag_Range, No_Counter, Long_Range;
        public Weapon_Ranks Rank;
        public Attack_Types Attack_Type;
        /// <summary>
        /// Both arrays are sized by the enum member counts and indexed by enum value, so adding a
        /// trait member lengthens the array.
        /// </summary>
        public bool[] Traits = new bool[System.Enum.GetValues(typeof(Weapon_Traits)).Length];
        public bool[] Staff_Traits = new bool[System.Enum.GetValues(typeof(Stave_Traits)).Length];
        /// <summary>Effectiveness multiplier per ClassTypes value.</summary>
        public int[] Effectiveness = Enumerable.Repeat(1, System.Enum.GetValues(typeof(ClassTypes)).Length).ToArray();
    }

    public class Data_Item
    {
        public float Heal_Percent, Repair_Percent;
        public int Heal_Val, Repair_Val, Torch_Radius;
        public bool Door_Key, Chest_Key, Dancer_Ring;
        public Placeables Placeable;
        public string Boost_Text = "";
        /// <summary>HP, Pow, Skl, Spd, Lck, Def, Res, Mov, Con, WLvl, WExp.</summary>
        public int[] Stat_Boost = new int[11];
        /// <summary>HP, Pow, Skl, Spd, Lck, Def, Res.</summary>
        public int[] Growth_Boost = new int[7];
        /// <summary>Pow, Skl, Spd, Lck, Def, Res, Mov, Con.</summary>
        public int[] Stat_Buff = new int[8];
        public List<int> Promotes = new List<int>();
    }

    public class WeaponType
    {
        /// <summary>0 = none.</summary>
        public int Key;
        public string Name = "";
        public string EventName = "";
        public string AnimName = "";
        public string ThrownAnimName = "";
        public string StatusHelpName = "";

        public override string ToString() => Name;
    }

    public class Data_Actor
    {
        public int Id;
        public string Name = "";
    }

    public struct Support_Entry
    {
        /// <summary>Turns needed; -1 = not set.</summary>
        public int Turns;
        public string Field_Convo;
        public string Base_Convo;

        public Support_Entry(int turns, string field_convo, string base_convo)
        {
            // Any negative count is normalized to -1, so -5 becomes -1 while 0 stays 0. A
            // default-constructed struct still has Turns 0.
            Turns = turns < 0 ? -1 : turns;
            Field_Convo = field_convo;
            Base_Convo = base_convo;
        }
    }

    public class Data_Support
    {
        public string Key = "";
        public int Id1, Id2;
        public List<Support_Entry> Supports = new List<Support_Entry>();

        public Data_Support() { }
        public Data_Support(Data_Support source)
        {
            Key = source.Key;
            Id1 = source.Id1;
            Id2 = source.Id2;
            // This is a new list, so adding or removing entries in the copy leaves the source
            // alone. The struct entries are copied by value.
            Supports = new List<Support_Entry>(source.Supports);
        }
    }
}
