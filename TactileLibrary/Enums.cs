/*
 * Defines enumerations shared by the data types, where member order matters. Data_Class saves
 * MovementTypes and ClassTypes by numeric value, and Data_Weapon sizes its Traits, Staff_Traits
 * and Effectiveness arrays from the member counts of Weapon_Traits, Stave_Traits and ClassTypes.
 */
namespace TactileLibrary
{
    /// <summary>
    /// Values 0 through 6 line up with the seven entries of Data_Weapon.WLVL_LETTERS.
    /// </summary>
    public enum Weapon_Ranks { None, E, D, C, B, A, S }
    public enum Weapon_Traits { Thrown, Reaver, Brave, Cursed, Ballista, Drain, Ignores_Def, Halves_HP, No_Crit, Hits_All_in_Range }
    public enum Stave_Traits { Heals, Status_Inflict, Status_Heal, Barrier, Torch, Unlock, Repair, Extend, Rescue, Warp, Dance }
    public enum Attack_Types { Physical, Magical, Magic_At_Range }
    public enum ClassTypes { None, Infantry, Heavy, Armored, Cavalry, Flier, Flying, Soldier, Dragon, Mage, Monster }
    public enum MovementTypes { Light, Heavy, Armor, Horse, Fly, Mage, Bandit, Pirate }
    public enum Placeables { None, Trap, Light_Rune, Gate }
    public enum MessageSources { Chapter, Battle, Death, Recruitment, Other }
    public enum DestroyableTypes { WeakWall = 0, Snag = 1 }
    public enum Frame_Tween_Types { X_Pos, Y_Pos, X_Scale, Y_Scale, Rotation, Opacity, Frame_Index }
    public enum Frame_Tween_Functions { Linear, Sine_In, Sine_Out, Modulo }
    public enum Frame_Tween_Intervals { Tick, Frame }
    public enum ChapterLabels { None, Prologue, Chapter, Side, Gaiden, Interlude, Epilogue, Final }
}
