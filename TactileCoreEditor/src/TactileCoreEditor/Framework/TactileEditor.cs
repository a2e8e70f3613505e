using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TactileCoreEditor.Framework.DataBindings;
using TactileCoreEditor.Interfaces;

namespace TactileCoreEditor.Editors
{
    /// <summary>
    /// Base of the data editor pages: generates the controls its ControlGenerators describe, binds
    /// them through DataBinder to ActiveItem, tracks unsaved changes and saves on request.
    /// </summary>
    public abstract class TactileEditor<T> : UserControl, ITactileEditor where T : class
    {
        /// <summary>
        /// Data objects shared by the editors that open the same file, with their user counts.
        /// </summary>
        private static readonly Dictionary<string, KeyValuePair<T, int>> SharedItems =
            new Dictionary<string, KeyValuePair<T, int>>();

        private string SharedItemKey;
        private List<ControlGenerator> Generators = new List<ControlGenerator>();
        private List<Binding> GeneratedBindings = new List<Binding>();
        private ToolTip GeneratedToolTip;
        private bool changed;

        protected TactileEditor(string contentDirectory)
        {
            ContentDirectory = contentDirectory;
        }

        public string ContentDirectory { get; private set; }

        protected abstract T ActiveItem { get; }
        /// <summary>
        /// The save prompt, a format string whose {0} is the action about to happen.
        /// </summary>
        protected abstract string SaveString { get; }
        protected abstract string DataPath { get; }
        protected abstract bool SaveData();
        protected abstract void UpdateControls();
        protected abstract void EnableSaveButton(bool enabled);

        protected virtual IEnumerable<ControlGenerator> ControlGenerators
        {
            get { return Enumerable.Empty<ControlGenerator>(); }
        }

        protected virtual void FinishControlGeneration() { }

        protected TactileContentDataBinder<T> DataBinder { get; set; }

        #region ITactileEditor
        public event EventHandler Working;
        public event EventHandler Worked;
        #endregion

        /// <summary>
        /// Returns the item already loaded from DataPath by another open editor, or loads it.
        /// Editors of the same file then edit one object, and saving one never reverts another's
        /// saved edits. The item is released when the editor is disposed.
        /// </summary>
        protected T SharedActiveItem(Func<T> load)
        {
            string key = Path.GetFullPath(DataPath);
            lock (SharedItems)
            {
                KeyValuePair<T, int> entry;
                if (!SharedItems.TryGetValue(key, out entry))
                    entry = new KeyValuePair<T, int>(load(), 0);
                SharedItems[key] = new KeyValuePair<T, int>(entry.Key, entry.Value + 1);
                SharedItemKey = key;
                return entry.Key;
            }
        }

        /// <summary>
        /// Creates a label and control for each ControlGenerators entry, in its panel.
        /// </summary>
        protected void GenerateControls()
        {
            Generators = ControlGenerators.ToList();
            foreach (ControlGenerator generator in Generators)
                generator.Generate();
            FinishControlGeneration();
        }

        /// <summary>
        /// Generated spinners select their whole text on entering, so typing replaces the value.
        /// </summary>
        protected void SetSpinnerStates()
        {
            foreach (NumericUpDown spinner in Generators.Select(x => x.Control).OfType<NumericUpDown>())
                spinner.Enter += (sender, e) => spinner.Select(0, spinner.Text.Length);
        }

        protected void BindGeneratedControls(TactileContentDataBinder<T> binder)
        {
            binder.ContentData = ActiveItem;
            GeneratedBindings = Generators.Select(x => x.Bind(binder)).ToList();
        }

        /// <summary>
        /// Sets each generated control's tool tip to the Description attribute, if any, of the
        /// member of section it edits.
        /// </summary>
        protected void SetGeneratedToolTips(object section)
        {
            if (GeneratedToolTip == null)
                GeneratedToolTip = new ToolTip();
            foreach (ControlGenerator generator in Generators)
            {
                MemberInfo member = section.GetType().GetMember(generator.MemberName).FirstOrDefault();
                var description = member == null ? null : member.GetCustomAttribute<DescriptionAttribute>();
                if (description != null)
                {
                    GeneratedToolTip.SetToolTip(generator.Control, description.Description);
                    if (generator.Label != null)
                        GeneratedToolTip.SetToolTip(generator.Label, description.Description);
                }
            }
        }

        /// <summary>
        /// Refreshes the controls from ActiveItem.
        /// </summary>
        protected virtual void Update(bool skipListUpdate)
        {
            UpdateControls();
            if (DataBinder != null)
            {
                DataBinder.ContentData = ActiveItem;
                DataBinder.RefreshBindingValues();
                foreach (Binding binding in GeneratedBindings)
                    binding.ReadValue();
            }
        }

        protected void DataChanged()
        {
            changed = true;
            EnableSaveButton(true);
        }

        protected void ChangesApplied()
        {
            changed = false;
            EnableSaveButton(false);
        }

        /// <summary>
        /// Marks the data changed and rereads the read-only controls, whose values follow from
        /// the edited ones.
        /// </summary>
        protected virtual void DataBinder_ValueChanged(object sender, EventArgs e)
        {
            DataChanged();
            foreach (Binding binding in GeneratedBindings)
                if (binding.DataSourceUpdateMode == DataSourceUpdateMode.Never)
                    binding.ReadValue();
        }

        /// <summary>
        /// Unchanged data saves without asking. Changed data asks first, defaulting to No.
        /// </summary>
        protected void Save_Click(object sender, EventArgs e)
        {
            if (changed)
            {
                if (DialogResult.Yes == MessageBox.Show("Data will be overwritten, are you sure?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    SaveData();
                }
            }
            else
            {
                SaveData();
            }
        }

        /// <summary>
        /// Asks to save unsaved changes before msg ("closing", "compiling"...). Returns Yes when
        /// nothing changed; Cancel tells the caller to stop.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            if (changed)
            {
                var result = MessageBox.Show(string.Format(SaveString, msg), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes && !SaveData())
                    return DialogResult.Cancel;
                return result;
            }
            else return DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && SharedItemKey != null)
            {
                lock (SharedItems)
                {
                    KeyValuePair<T, int> entry = SharedItems[SharedItemKey];
                    if (entry.Value <= 1)
                        SharedItems.Remove(SharedItemKey);
                    else
                        SharedItems[SharedItemKey] = new KeyValuePair<T, int>(entry.Key, entry.Value - 1);
                }
                SharedItemKey = null;
            }
            if (disposing && GeneratedToolTip != null)
                GeneratedToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
