/*
 * Exposes each Actor and BattleScene member of the loaded ConfigData as a property of the same
 * type, so a control can bind to it by name. Every getter and setter checks DataExists first. With
 * no data, getters return the type's default ('\0', 0, false or default(StatLabelColoring)) and
 * setters do nothing. With data, a getter reads ContentData at the moment of the call. A setter
 * hands the ConfigData field by ref to the base class's update_bound_value, together with a lambda
 * that refers back to the property itself.
 */
using TactileCoreEditor.Framework.DataBindings;
using TactileLibrary.Config;

namespace TactileCoreEditor.Data_Binders
{
    /// <summary>
    /// Binds the config editors' generated controls to ConfigData: one property per control,
    /// named as the fourth argument of its Build call, reading and writing the Actor or
    /// BattleScene member named by the first.
    /// </summary>
    public class ConfigDataBinder : TactileContentDataBinder<ConfigData>
    {
        #region Actor

        /// <summary>
        /// The char members read as '\0' while no data is loaded, a value distinct from any
        /// printable delimiter.
        /// </summary>
        public char actorNameDelimiter
        {
            // When DataExists is false, the conditional never evaluates ContentData.Actor, so
            // nothing is dereferenced before data exists.
            get { return DataExists ? ContentData.Actor.ActorNameDelimiter : '\0'; }
            // ref passes the Actor field itself, so update_bound_value can assign it in place.
            // ActorNameDelimiter therefore has to stay something that can be passed by ref; an
            // ordinary property could not be. The lambda names this same property, so a copied
            // block needs both the field and the lambda changed together.
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ActorNameDelimiter, value, () => actorNameDelimiter); }
        }

        /// <summary>
        /// With no data, both delimiter properties read '\0', so they can't be told apart until
        /// ConfigData is loaded.
        /// </summary>
        public char buildNameDelimiter
        {
            get { return DataExists ? ContentData.Actor.BuildNameDelimiter : '\0'; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.BuildNameDelimiter, value, () => buildNameDelimiter); }
        }

        /// <summary>
        /// hpMax is also the one property RefreshBindingValues reports, so renaming it means
        /// changing that call as well.
        /// </summary>
        public int hpMax
        {
            get { return DataExists ? ContentData.Actor.HpMax : 0; }
            // When no data is loaded, a write is dropped without notice. For example, setting
            // hpMax to 60 then leaves it reading 0.
            set { if (DataExists) update_bound_value(ref ContentData.Actor.HpMax, value, () => hpMax); }
        }

        public int primaryStatMax
        {
            get { return DataExists ? ContentData.Actor.PrimaryStatMax : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.PrimaryStatMax, value, () => primaryStatMax); }
        }

        /// <summary>
        /// The float members fall back to 0, the int literal converted to float, so an unloaded
        /// editor shows 0 here as for the int members.
        /// </summary>
        public float hpValue
        {
            get { return DataExists ? ContentData.Actor.HpValue : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.HpValue, value, () => hpValue); }
        }

        public int luckCap
        {
            get { return DataExists ? ContentData.Actor.LuckCap : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.LuckCap, value, () => luckCap); }
        }

        /// <summary>
        /// Same float pattern: no data gives 0, and a write with no data is ignored.
        /// </summary>
        public float lowHealthRate
        {
            get { return DataExists ? ContentData.Actor.LowHealthRate : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.LowHealthRate, value, () => lowHealthRate); }
        }

        public int lvlCap
        {
            get { return DataExists ? ContentData.Actor.LvlCap : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.LvlCap, value, () => lvlCap); }
        }

        public int tier0LvlCap
        {
            get { return DataExists ? ContentData.Actor.Tier0LvlCap : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.Tier0LvlCap, value, () => tier0LvlCap); }
        }

        public int promotionLvl
        {
            get { return DataExists ? ContentData.Actor.PromotionLvl : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.PromotionLvl, value, () => promotionLvl); }
        }

        public int lowestTier
        {
            get { return DataExists ? ContentData.Actor.LowestTier : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.LowestTier, value, () => lowestTier); }
        }

        /// <summary>
        /// The bool members read false with no data, so a bound check box shows unchecked then
        /// rather than any stored value.
        /// </summary>
        public bool resetLevelOnPromotion
        {
            get { return DataExists ? ContentData.Actor.ResetLevelOnPromotion : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ResetLevelOnPromotion, value, () => resetLevelOnPromotion); }
        }

        public bool promotionSelectionMenu
        {
            get { return DataExists ? ContentData.Actor.PromotionSelectionMenu : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.PromotionSelectionMenu, value, () => promotionSelectionMenu); }
        }

        /// <summary>
        /// Every int setter passes value through unchanged. No clamping or range check happens in
        /// this class, so any int the control produces reaches the field.
        /// </summary>
        public int expToLvl
        {
            get { return DataExists ? ContentData.Actor.ExpToLvl : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ExpToLvl, value, () => expToLvl); }
        }

        public int expPerEnemy
        {
            get { return DataExists ? ContentData.Actor.ExpPerEnemy : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ExpPerEnemy, value, () => expPerEnemy); }
        }

        public bool expPerEnemyKillException
        {
            get { return DataExists ? ContentData.Actor.ExpPerEnemyKillException : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ExpPerEnemyKillException, value, () => expPerEnemyKillException); }
        }

        public bool conserveWastedGrowths
        {
            get { return DataExists ? ContentData.Actor.ConserveWastedGrowths : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ConserveWastedGrowths, value, () => conserveWastedGrowths); }
        }

        public int conservedGrowthMaxPerStat
        {
            get { return DataExists ? ContentData.Actor.ConservedGrowthMaxPerStat : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ConservedGrowthMaxPerStat, value, () => conservedGrowthMaxPerStat); }
        }

        public bool actorGainedHpHeal
        {
            get { return DataExists ? ContentData.Actor.ActorGainedHpHeal : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ActorGainedHpHeal, value, () => actorGainedHpHeal); }
        }

        public bool citizensGainExp
        {
            get { return DataExists ? ContentData.Actor.CitizensGainExp : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.CitizensGainExp, value, () => citizensGainExp); }
        }

        public bool semifixedFirstLevelUp
        {
            get { return DataExists ? ContentData.Actor.SemifixedFirstLevelUp : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.SemifixedFirstLevelUp, value, () => semifixedFirstLevelUp); }
        }

        public bool semifixedLevelsAtPreparations
        {
            get { return DataExists ? ContentData.Actor.SemifixedLevelsAtPreparations : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.SemifixedLevelsAtPreparations, value, () => semifixedLevelsAtPreparations); }
        }

        public bool noEmptyLevels
        {
            get { return DataExists ? ContentData.Actor.NoEmptyLevels : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.NoEmptyLevels, value, () => noEmptyLevels); }
        }

        /// <summary>
        /// A float like the other float members. This class doesn't limit or scale it; what the
        /// control holds is what is stored.
        /// </summary>
        public float genericRandomLevelPercent
        {
            get { return DataExists ? ContentData.Actor.GenericRandomLevelPercent : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GenericRandomLevelPercent, value, () => genericRandomLevelPercent); }
        }

        public int genericRandomLevelMax
        {
            get { return DataExists ? ContentData.Actor.GenericRandomLevelMax : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GenericRandomLevelMax, value, () => genericRandomLevelMax); }
        }

        public bool genericAutoWexp
        {
            get { return DataExists ? ContentData.Actor.GenericAutoWexp : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GenericAutoWexp, value, () => genericAutoWexp); }
        }

        public bool genericActorRandomAffinities
        {
            get { return DataExists ? ContentData.Actor.GenericActorRandomAffinities : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GenericActorRandomAffinities, value, () => genericActorRandomAffinities); }
        }

        /// <summary>
        /// The getter's fallback is default(StatLabelColoring): null if the type is a reference
        /// type, otherwise its zeroed value.
        /// </summary>
        public StatLabelColoring statLabelColoring
        {
            get { return DataExists ? ContentData.Actor.StatLabelColoring : default(StatLabelColoring); }
            // Works like the other setters, with the generic update_bound_value used here for a
            // StatLabelColoring field.
            set { if (DataExists) update_bound_value(ref ContentData.Actor.StatLabelColoring, value, () => statLabelColoring); }
        }

        public bool statColorsOnlyInPrep
        {
            get { return DataExists ? ContentData.Actor.StatColorsOnlyInPrep : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.StatColorsOnlyInPrep, value, () => statColorsOnlyInPrep); }
        }

        public bool onlyPcStatColors
        {
            get { return DataExists ? ContentData.Actor.OnlyPcStatColors : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.OnlyPcStatColors, value, () => onlyPcStatColors); }
        }

        public int growthAverageColorMin
        {
            get { return DataExists ? ContentData.Actor.GrowthAverageColorMin : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GrowthAverageColorMin, value, () => growthAverageColorMin); }
        }

        public int growthAverageColorMed
        {
            get { return DataExists ? ContentData.Actor.GrowthAverageColorMed : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GrowthAverageColorMed, value, () => growthAverageColorMed); }
        }

        public int growthAverageColorMax
        {
            get { return DataExists ? ContentData.Actor.GrowthAverageColorMax : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.GrowthAverageColorMax, value, () => growthAverageColorMax); }
        }

        public bool childWeaponTypeAllowsParent
        {
            get { return DataExists ? ContentData.Actor.ChildWeaponTypeAllowsParent : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ChildWeaponTypeAllowsParent, value, () => childWeaponTypeAllowsParent); }
        }

        public bool parentWeaponTypeAllowsChild
        {
            get { return DataExists ? ContentData.Actor.ParentWeaponTypeAllowsChild : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ParentWeaponTypeAllowsChild, value, () => parentWeaponTypeAllowsChild); }
        }

        public bool showAllActorWeaponTypes
        {
            get { return DataExists ? ContentData.Actor.ShowAllActorWeaponTypes : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.ShowAllActorWeaponTypes, value, () => showAllActorWeaponTypes); }
        }

        /// <summary>
        /// numItems is a plain int here. Whether a count change alters anything else is up to code
        /// that reads ConfigData, not this binder.
        /// </summary>
        public int numItems
        {
            get { return DataExists ? ContentData.Actor.NumItems : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.NumItems, value, () => numItems); }
        }

        public bool allowUnequip
        {
            get { return DataExists ? ContentData.Actor.AllowUnequip : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.AllowUnequip, value, () => allowUnequip); }
        }

        public bool oneSRank
        {
            get { return DataExists ? ContentData.Actor.OneSRank : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.OneSRank, value, () => oneSRank); }
        }

        public int sRankBonus
        {
            get { return DataExists ? ContentData.Actor.SRankBonus : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.SRankBonus, value, () => sRankBonus); }
        }

        /// <summary>
        /// Last Actor member. Each Actor property reads ContentData.Actor afresh on every call, so
        /// replacing ContentData changes what they return without any change here.
        /// </summary>
        public int casualModeLives
        {
            get { return DataExists ? ContentData.Actor.CasualModeLives : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Actor.CasualModeLives, value, () => casualModeLives); }
        }

        #endregion

        #region BattleScene

        /// <summary>
        /// The BattleScene members follow the same pattern against ContentData.BattleScene. They
        /// share the single DataExists check, so one test covers both regions.
        /// </summary>
        public int statusHpCounterValues
        {
            get { return DataExists ? ContentData.BattleScene.StatusHpCounterValues : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.StatusHpCounterValues, value, () => statusHpCounterValues); }
        }

        public int hpCounterValues
        {
            get { return DataExists ? ContentData.BattleScene.HpCounterValues : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.HpCounterValues, value, () => hpCounterValues); }
        }

        /// <summary>
        /// An int with fallback 0, like its neighbours. The binder does not relate maxHpRows to
        /// hpTabsPerRow; any constraint between them has to be kept elsewhere.
        /// </summary>
        public int maxHpRows
        {
            get { return DataExists ? ContentData.BattleScene.MaxHpRows : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.MaxHpRows, value, () => maxHpRows); }
        }

        public int hpTabsPerRow
        {
            get { return DataExists ? ContentData.BattleScene.HpTabsPerRow : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.HpTabsPerRow, value, () => hpTabsPerRow); }
        }

        /// <summary>
        /// The two tab-size properties, width and height, are separate ints. Each can be written
        /// alone, and each write goes through its own update_bound_value call.
        /// </summary>
        public int hpGaugeTabWidth
        {
            get { return DataExists ? ContentData.BattleScene.HpGaugeTabWidth : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.HpGaugeTabWidth, value, () => hpGaugeTabWidth); }
        }

        public int hpGaugeTabHeight
        {
            get { return DataExists ? ContentData.BattleScene.HpGaugeTabHeight : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.HpGaugeTabHeight, value, () => hpGaugeTabHeight); }
        }

        public int battleTransitionTime
        {
            get { return DataExists ? ContentData.BattleScene.BattleTransitionTime : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.BattleTransitionTime, value, () => battleTransitionTime); }
        }

        /// <summary>
        /// The only float in BattleScene. It reads 0 with no data, like the Actor floats.
        /// </summary>
        public float battlerMinScale
        {
            get { return DataExists ? ContentData.BattleScene.BattlerMinScale : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.BattlerMinScale, value, () => battlerMinScale); }
        }

        /// <summary>
        /// A bool like the Actor ones: false with no data, and writes are ignored until data
        /// exists.
        /// </summary>
        public bool battleBgAlwaysVisible
        {
            get { return DataExists ? ContentData.BattleScene.BattleBgAlwaysVisible : false; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.BattleBgAlwaysVisible, value, () => battleBgAlwaysVisible); }
        }

        /// <summary>
        /// The three tone-weight properties are independent ints. Nothing here makes them sum to
        /// any total.
        /// </summary>
        public int actionBackgroundToneWeight
        {
            get { return DataExists ? ContentData.BattleScene.ActionBackgroundToneWeight : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.ActionBackgroundToneWeight, value, () => actionBackgroundToneWeight); }
        }

        public int actionPlatformToneWeight
        {
            get { return DataExists ? ContentData.BattleScene.ActionPlatformToneWeight : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.ActionPlatformToneWeight, value, () => actionPlatformToneWeight); }
        }

        public int actionBattlerToneWeight
        {
            get { return DataExists ? ContentData.BattleScene.ActionBattlerToneWeight : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.ActionBattlerToneWeight, value, () => actionBattlerToneWeight); }
        }

        public int arenaBgTime
        {
            get { return DataExists ? ContentData.BattleScene.ArenaBgTime : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.ArenaBgTime, value, () => arenaBgTime); }
        }

        /// <summary>
        /// Last BattleScene member. A new member needs a property of the same form, its name
        /// matching the control's Build argument.
        /// </summary>
        public int arenaBgFrames
        {
            get { return DataExists ? ContentData.BattleScene.ArenaBgFrames : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.BattleScene.ArenaBgFrames, value, () => arenaBgFrames); }
        }

        #endregion

        /// <summary>
        /// Only one property is reported here; the editor rereads every binding itself.
        /// </summary>
        public override void RefreshBindingValues()
        {
            // Goes through the hpMax getter's name, so the report concerns an Actor member even
            // when only BattleScene values changed.
            InvokePropertyChanged(() => hpMax);
        }
    }
}
