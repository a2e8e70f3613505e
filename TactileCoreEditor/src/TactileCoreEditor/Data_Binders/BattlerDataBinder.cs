/*
 * Exposes the integer lists of a battle animation association as bindable properties for the
 * editor. Each property reads and writes a field of ContentData, the record held by the
 * TactileContentDataBinder base. Reads give null and writes are dropped while DataExists is false.
 * Writes go through the base helper update_bound_value, which gets the field by ref and a lambda
 * naming the property.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using TactileCoreEditor.Framework.DataBindings;
using TactileLibrary.Battler;

namespace TactileCoreEditor.Data_Binders
{
    public class BattlerDataBinder : TactileContentDataBinder<Battle_Animation_Association_Data>
    {

        #region Values

        /// <summary>
        /// The getter returns the same List&lt;int&gt; that ContentData holds, so edits to its
        /// items change the data directly and never pass through the setter; avoid through
        /// pre_fight below behave the same way.
        /// </summary>
        public List<int> idle
        {
            get { return DataExists ? ContentData.Idle : null; }
            // Passing ContentData.Idle by ref compiles only because Idle is a field and
            // ContentData's type is a class, and each setter below relies on this too.
            set { if(DataExists) update_bound_value(ref ContentData.Idle, value, () => idle); }

        }

        public List<int> avoid
        {
            get { return DataExists ? ContentData.Avoid : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Avoid, value, () => avoid); }

        }

        public List<int> avoid_return
        {
            get { return DataExists ? ContentData.AvoidReturn : null; }
            set { if (DataExists) update_bound_value(ref ContentData.AvoidReturn, value, () => avoid_return); }

        }

        public List<int> get_hit
        {
            get { return DataExists ? ContentData.GetHit : null; }
            set { if (DataExists) update_bound_value(ref ContentData.GetHit, value, () => get_hit); }

        }

        public List<int> get_crit
        {
            get { return DataExists ? ContentData.GetCrit : null; }
            set { if (DataExists) update_bound_value(ref ContentData.GetCrit, value, () => get_crit); }

        }

        public List<int> dance
        {
            get { return DataExists ? ContentData.Dance : null; }
            set { if (DataExists) update_bound_value(ref ContentData.Dance, value, () => dance); }

        }

        public List<int> dance_hold
        {
            get { return DataExists ? ContentData.DanceHold : null; }
            set { if (DataExists) update_bound_value(ref ContentData.DanceHold, value, () => dance_hold); }

        }

        public List<int> dance_return
        {
            get { return DataExists ? ContentData.DanceReturn : null; }
            set { if (DataExists) update_bound_value(ref ContentData.DanceReturn, value, () => dance_return); }

        }

        public List<int> pre_fight
        {
            get { return DataExists ? ContentData.PreFight : null; }
            set { if (DataExists) update_bound_value(ref ContentData.PreFight, value, () => pre_fight); }

        }

        #endregion

        /// <summary>
        /// Raises a change notification for idle alone, using the same lambda form the setters use.
        /// </summary>
        public override void RefreshBindingValues()
        {
            InvokePropertyChanged(() => idle);
        }


    }
}
