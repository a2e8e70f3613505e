/*
 * Holds editable game settings: actor and level-up rules in ActorConfig, battle scene display
 * values in BattleSceneConfig, and ConfigData bundling one of each. Every field of both sections
 * is a char, number, bool or enum, so the MemberwiseClone in each section's Clone already yields
 * an independent copy. ConfigData.Clone builds a new container around two such copies, so edits to
 * the clone leave the source unchanged.
 */
namespace TactileLibrary.Config
{
    public enum StatLabelColoring { None, Growths, Averages, Both }

    /// <summary>Actor and level-up settings. Fields, because the editor's config binder passes them by ref.</summary>
    public class ActorConfig
    {
        public char ActorNameDelimiter = '|', BuildNameDelimiter = '/';
        public int HpMax = 80, PrimaryStatMax = 30, LuckCap = 30;
        public float HpValue = 0.5f, LowHealthRate = 0.25f;
        /// <summary>
        /// With these defaults LevelCap(0) is 10, and every other tier, negative ones included,
        /// gets 20.
        /// </summary>
        public int LvlCap = 20, Tier0LvlCap = 10, PromotionLvl = 10, LowestTier = 1;
        public bool ResetLevelOnPromotion = true, PromotionSelectionMenu = true;
        public int ExpToLvl = 100, ExpPerEnemy = -1;
        public bool ExpPerEnemyKillException, ConserveWastedGrowths;
        public int ConservedGrowthMaxPerStat = 100;
        public bool ActorGainedHpHeal, CitizensGainExp, SemifixedFirstLevelUp, SemifixedLevelsAtPreparations, NoEmptyLevels;
        public float GenericRandomLevelPercent = 0.1f;
        public int GenericRandomLevelMax = 3;
        public bool GenericAutoWexp = true, GenericActorRandomAffinities;
        public StatLabelColoring StatLabelColoring = StatLabelColoring.Growths;
        public bool StatColorsOnlyInPrep, OnlyPcStatColors;
        public int GrowthAverageColorMin = 20, GrowthAverageColorMed = 40, GrowthAverageColorMax = 60;
        public bool ChildWeaponTypeAllowsParent = true, ParentWeaponTypeAllowsChild, ShowAllActorWeaponTypes;
        public int NumItems = 5;
        public bool AllowUnequip = true, OneSRank = true;
        public int SRankBonus = 5;
        public int CasualModeLives = 3;

        /// <summary>Level cap of a class tier: Tier0LvlCap for tier 0, LvlCap otherwise.</summary>
        public int LevelCap(int tier) => tier == 0 ? Tier0LvlCap : LvlCap;

        /// <summary>
        /// A shallow copy is complete here because no field refers to a shared object.
        /// </summary>
        public ActorConfig Clone() => (ActorConfig)MemberwiseClone();
    }

    /// <summary>Battle scene settings.</summary>
    public class BattleSceneConfig
    {
        public int StatusHpCounterValues = 1, HpCounterValues = 1, MaxHpRows = 2, HpTabsPerRow = 40;
        public int HpGaugeTabWidth = 2, HpGaugeTabHeight = 6, BattleTransitionTime = 16;
        public int ActionBackgroundToneWeight = 160, ActionPlatformToneWeight = 160, ActionBattlerToneWeight = 96;
        public int ArenaBgTime = 8, ArenaBgFrames = 4;
        public float BattlerMinScale = 0.5f;
        public bool BattleBgAlwaysVisible;

        public BattleSceneConfig Clone() => (BattleSceneConfig)MemberwiseClone();
    }

    public class ConfigData
    {
        /// <summary>
        /// Both sections start non-null, so a new ConfigData can be read without null checks. Clone
        /// returns object, so callers must cast the result.
        /// </summary>
        public ActorConfig Actor = new ActorConfig();
        public BattleSceneConfig BattleScene = new BattleSceneConfig();

        /// <summary>Deep copy.</summary>
        public object Clone() => new ConfigData { Actor = Actor.Clone(), BattleScene = BattleScene.Clone() };
    }
}
