using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Editors
{
    /// <summary>
    /// A TactileEditor over a list of items: a list box picks the active item, which the
    /// generated controls edit; items can be added and removed.
    /// </summary>
    public abstract class TactileDataEditor<T> : TactileEditor<T> where T : class
    {
        protected List<T> DataList = new List<T>();
        protected int Index = -1;
        private bool updating;

        protected TactileDataEditor(string contentDirectory) : base(contentDirectory) { }

        protected override T ActiveItem
        {
            get { return Index >= 0 && Index < DataList.Count ? DataList[Index] : null; }
        }

        /// <summary>
        /// The list box that shows DataList and picks the active item.
        /// </summary>
        protected abstract ListBox DataListBox { get; }

        protected abstract T NewItem();

        /// <summary>
        /// The list row text of an item.
        /// </summary>
        protected abstract string ItemName(T item);

        protected override void Update(bool skipListUpdate)
        {
            if (!skipListUpdate)
                update_data_list();
            base.Update(skipListUpdate);
        }

        private void update_data_list()
        {
            updating = true;
            DataListBox.BeginUpdate();
            DataListBox.Items.Clear();
            DataListBox.Items.AddRange(DataList.Select(x => (object)ItemName(x)).ToArray());
            DataListBox.SelectedIndex = ActiveItem == null ? -1 : Index;
            DataListBox.EndUpdate();
            updating = false;
        }

        /// <summary>
        /// Makes the item at index the one the controls edit.
        /// </summary>
        protected void SelectItem(int index)
        {
            Index = index;
            Update(false);
        }

        protected void AddItem()
        {
            DataList.Add(NewItem());
            DataChanged();
            SelectItem(DataList.Count - 1);
        }

        protected void RemoveItem()
        {
            if (ActiveItem == null) return;
            DataList.RemoveAt(Index);
            DataChanged();
            SelectItem(Math.Min(Index, DataList.Count - 1));
        }

        protected void DataListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating && DataListBox.SelectedIndex != Index)
                SelectItem(DataListBox.SelectedIndex);
        }

        /// <summary>
        /// Also renames the active item's list row.
        /// </summary>
        protected override void DataBinder_ValueChanged(object sender, EventArgs e)
        {
            base.DataBinder_ValueChanged(sender, e);
            if (ActiveItem != null && Index < DataListBox.Items.Count)
            {
                updating = true;
                DataListBox.Items[Index] = ItemName(ActiveItem);
                updating = false;
            }
        }
    }
}
