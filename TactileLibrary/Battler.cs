/*
 * Describes which animations a battler uses: flag enums for attack outcomes and attack types, id
 * lists for each non-attack situation, and attack sets that hold variable sets for the attack,
 * hold and return phases. A Battle_Animation_Variable_Set pairs outcome flags with animation ids,
 * and its matches method tests an actual hit, crit and skill result against those flags.
 * Association sets gather the situation lists and attack sets under one key.
 */
using System;
using System.Collections.Generic;

namespace TactileLibrary.Battler
{
    [Flags]
    public enum AttackAnims
    {
        None = 0,
        /// <summary>
        /// Each outcome takes two bits: the Defined bit says the outcome is checked, and the other
        /// bit gives the value it must have. HitDefined alone (1) needs a miss, HitDefined | Hit
        /// (3) needs a hit, and matches ignores a value bit whose Defined bit is clear.
        /// </summary>
        HitDefined = 1 << 0, Hit = 1 << 1,
        CritDefined = 1 << 2, Crit = 1 << 3,
        DamageDefined = 1 << 4, Damage = 1 << 5,
        SkillDefined = 1 << 6, Skill = 1 << 7,
    }

    [Flags]
    public enum AnimTypeKeys
    {
        NormalAttack = 1 << 0,
        ThrownWeapon = 1 << 1,
        IMBUDED = 1 << 2,
        DISTANCE = 1 << 3,
    }

    public class Battle_Animation_Attack_Type
    {
        public AnimTypeKeys AttackType = AnimTypeKeys.NormalAttack;
        /// <summary>-1 or less = unset.</summary>
        public int MinDistance = -1, MaxDistance = -1;
    }

    public class Battle_Animation_Association_Data
    {
        public List<int> Idle = new List<int>();
        public List<int> Avoid = new List<int>();
        public List<int> AvoidReturn = new List<int>();
        public List<int> GetHit = new List<int>();
        public List<int> GetCrit = new List<int>();
        public List<int> Dance = new List<int>();
        public List<int> DanceHold = new List<int>();
        public List<int> DanceReturn = new List<int>();
        public List<int> PreFight = new List<int>();
    }

    /// <summary>Animation ids for the attack outcomes its flags describe.</summary>
    public class Battle_Animation_Variable_Set
    {
        /// <summary>
        /// With None no outcome is checked, so matches returns true for every combination of hit,
        /// crit and skill.
        /// </summary>
        public AttackAnims Anims = AttackAnims.None;
        public List<int> Ids = new List<int>();

        /// <summary>True if every outcome the flags define is the given one (damage goes with a hit).</summary>
        public bool matches(bool hit, bool crit, bool skill)
        {
            // With Anims = DamageDefined | Damage (48), a miss fails the third test because Damage
            // is set but hit is false, while a hit passes whatever crit and skill are.
            return (!Anims.HasFlag(AttackAnims.HitDefined) || Anims.HasFlag(AttackAnims.Hit) == hit) &&
                (!Anims.HasFlag(AttackAnims.CritDefined) || Anims.HasFlag(AttackAnims.Crit) == crit) &&
                (!Anims.HasFlag(AttackAnims.DamageDefined) || Anims.HasFlag(AttackAnims.Damage) == hit) &&
                (!Anims.HasFlag(AttackAnims.SkillDefined) || Anims.HasFlag(AttackAnims.Skill) == skill);
        }
    }

    /// <summary>The attack animations of one attack type: start, hold on hit, and return.</summary>
    public class Battle_Animation_Attack_Set
    {
        public Battle_Animation_Attack_Type Type = new Battle_Animation_Attack_Type();
        public List<Battle_Animation_Variable_Set> Attack = new List<Battle_Animation_Variable_Set>();
        public List<Battle_Animation_Variable_Set> Hold = new List<Battle_Animation_Variable_Set>();
        public List<Battle_Animation_Variable_Set> Return = new List<Battle_Animation_Variable_Set>();
    }

    public class Battle_Animation_Association_Set
    {
        /// <summary>"Class-wtype-welem", equal to its dictionary key.</summary>
        public string Key = "";
        public Battle_Animation_Association_Data Data = new Battle_Animation_Association_Data();
        public List<Battle_Animation_Attack_Set> AttackSets = new List<Battle_Animation_Attack_Set>();
    }
}
