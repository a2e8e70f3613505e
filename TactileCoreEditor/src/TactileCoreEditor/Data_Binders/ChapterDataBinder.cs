/*
 * Presents one chapter record to editor bindings as properties for its id, label, name format
 * strings, arc, lord id, chapter lists, themes, battalion, text and event keys, and ranking
 * values. Each property reads a field of ContentData from the TactileContentDataBinder base. While
 * DataExists is false, it falls back to an empty string, zero, false, null or ChapterLabels.None.
 * Writable properties pass the field by ref to update_bound_value with a lambda naming themselves,
 * and they do nothing when no data is loaded. The resolved names have getters only, and
 * RefreshBindingValues announces the id.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using TactileCoreEditor.Framework.DataBindings;
using TactileLibrary;

namespace TactileCoreEditor.Data_Binders
{
    /// <summary>
    /// Data_Chapter fixes the type of ContentData, and its members used in the setters must be
    /// fields of a class for the ref arguments to compile.
    /// </summary>
    public class ChapterDataBinder : TactileContentDataBinder<Data_Chapter>
    {

        #region Values

        /// <summary>
        /// With no data loaded, id reads as an empty string rather than null, and a write is
        /// discarded without any notice to the caller.
        /// </summary>
        public string id
        {
            get { return DataExists ? ContentData.Id : ""; }
            set { if(DataExists) update_bound_value(ref ContentData.Id, value, () => id); }

        }

        /// <summary>
        /// Without data the label reads as ChapterLabels.None, and an assignment is ignored rather
        /// than stored for later.
        /// </summary>
        public ChapterLabels label
        {
            get { return DataExists ? ContentData.Label : ChapterLabels.None; }
            set { if (DataExists) update_bound_value(ref ContentData.Label, value, () => label); }

        }

        public string labelString
        {
            get { return DataExists ? ContentData.LabelString : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.LabelString, value, () => labelString); }

        }

        public string chapterName
        {
            get { return DataExists ? ContentData.Chapter_Name : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.Chapter_Name, value, () => chapterName); }

        }

        /// <summary>
        /// The setter names only worldMapNameFormatString in its lambda, and nothing in this class
        /// announces worldMapName or the other read-only names after any format string changes.
        /// </summary>
        public string worldMapNameFormatString
        {
            get { return DataExists ? ContentData.WorldMapNameFormatString : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.WorldMapNameFormatString, value, () => worldMapNameFormatString); }

        }

        public string displayNameFormatString
        {
            get { return DataExists ? ContentData.DisplayNameFormatString : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.DisplayNameFormatString, value, () => displayNameFormatString); }

        }

        public string fileSelectNameFormatString
        {
            get { return DataExists ? ContentData.FileSelectNameFormatString : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.FileSelectNameFormatString, value, () => fileSelectNameFormatString); }

        }

        public string shortNameFormatString
        {
            get { return DataExists ? ContentData.ShortNameFormatString : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.ShortNameFormatString, value, () => shortNameFormatString); }

        }

        public string listNameFormatString
        {
            get { return DataExists ? ContentData.ListNameFormatString : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.ListNameFormatString, value, () => listNameFormatString); }

        }

        public string alternateTitle
        {
            get { return DataExists ? ContentData.AlternateTitle : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.AlternateTitle, value, () => alternateTitle); }

        }

        /// <summary>
        /// Getter only, so bindings can read this value but not write it. It comes straight from
        /// ContentData.World_Map_Name, or is an empty string when no data exists.
        /// </summary>
        public string worldMapName
        {
            get { return DataExists ? ContentData.World_Map_Name : ""; }

        }

        /// <summary>
        /// fullName, fileSelectName, shortName and listName follow the same read-only pattern, each
        /// passing through one ContentData member.
        /// </summary>
        public string fullName
        {
            get { return DataExists ? ContentData.FullName : ""; }

        }

        public string fileSelectName
        {
            get { return DataExists ? ContentData.FileSelectName : ""; }

        }

        public string shortName
        {
            get { return DataExists ? ContentData.ShortName : ""; }

        }

        public string listName
        {
            get { return DataExists ? ContentData.ListName : ""; }

        }

        public string arc
        {
            get { return DataExists ? ContentData.Arc : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.Arc, value, () => arc); }

        }

        /// <summary>
        /// Reads 0 when no data exists, so a 0 here does not by itself show that the chapter's lord
        /// id is 0.
        /// </summary>
        public int lordId
        {
            get { return DataExists ? ContentData.World_Map_Lord_Id : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.World_Map_Lord_Id, value, () => lordId); }

        }

        /// <summary>
        /// The getter returns the same List&lt;string&gt; that ContentData holds. Adding or
        /// removing items through a binding edits the chapter directly and bypasses this setter.
        /// When no data exists it returns null, and the other list properties below behave alike.
        /// </summary>
        public List<string> priorChapters
        {
            get { return DataExists ? ContentData.Prior_Chapters : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Prior_Chapters, value, () => priorChapters); }

        }

        public List<string> priorRankingChapters
        {
            get { return DataExists ? ContentData.Prior_Ranking_Chapters : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Prior_Ranking_Chapters, value, () => priorRankingChapters); }

        }

        public List<string> completedChapters
        {
            get { return DataExists ? ContentData.Completed_Chapters : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Completed_Chapters, value, () => completedChapters); }

        }

        /// <summary>
        /// Reads false both when the chapter's flag is false and when no data is loaded.
        /// </summary>
        public bool standalone
        {
            get { return DataExists ? ContentData.Standalone : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Standalone, value, () => standalone); }

        }

        public List<string> turnThemes
        {
            get { return DataExists ? ContentData.Turn_Themes : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Turn_Themes, value, () => turnThemes); }

        }

        public List<string> battleThemes
        {
            get { return DataExists ? ContentData.Battle_Themes : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Battle_Themes, value, () => battleThemes); }

        }

        /// <summary>
        /// Like lordId, battalion falls back to 0, so an empty binder and a stored 0 look the same
        /// to a binding.
        /// </summary>
        public int battalion
        {
            get { return DataExists ? ContentData.Battalion : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Battalion, value, () => battalion); }

        }

        public string textKey
        {
            get { return DataExists ? ContentData.Text_Key : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.Text_Key, value, () => textKey); }

        }

        public string eventDataId
        {
            get { return DataExists ? ContentData.Event_Data_Id : ""; }
            set { if (DataExists) update_bound_value(ref ContentData.Event_Data_Id, value, () => eventDataId); }

        }

        public bool unranked
        {
            get { return DataExists ? ContentData.Unranked : false; }
            set { if (DataExists) update_bound_value(ref ContentData.Unranked, value, () => unranked); }

        }

        /// <summary>
        /// The four ranking values share the 0 fallback. A binder without data therefore shows all
        /// of them as 0 rather than as missing.
        /// </summary>
        public int rankingTurns
        {
            get { return DataExists ? ContentData.Ranking_Turns : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Ranking_Turns, value, () => rankingTurns); }

        }

        public int rankingCombat
        {
            get { return DataExists ? ContentData.Ranking_Combat : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Ranking_Combat, value, () => rankingCombat); }

        }

        public int rankingExp
        {
            get { return DataExists ? ContentData.Ranking_Exp : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Ranking_Exp, value, () => rankingExp); }

        }

        public int rankingCompletion
        {
            get { return DataExists ? ContentData.Ranking_Completion : 0; }
            set { if (DataExists) update_bound_value(ref ContentData.Ranking_Completion, value, () => rankingCompletion); }

        }

        /// <summary>
        /// Assigning a new list swaps the field's reference through update_bound_value, unlike item
        /// edits made through the getter's list.
        /// </summary>
        public List<string> progressionIds
        {
            get { return DataExists ? ContentData.Progression_Ids : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Progression_Ids, value, () => progressionIds); }

        }

        #endregion

        /// <summary>
        /// Announces only id, using the same lambda form as the setters; no other property is
        /// raised from here.
        /// </summary>
        public override void RefreshBindingValues()
        {
            InvokePropertyChanged(() => id);
        }


    }
}
